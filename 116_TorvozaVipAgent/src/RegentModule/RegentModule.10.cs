namespace Torvoza.Vip.Agent.RegentModule {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event IsExistsVipByTelCompletedEventHandler IsExistsVipByTelCompleted {
            // Adding a handler is lock-free: read the field, build a new combined delegate, and
            // publish it only if the field still holds the instance that was read. Delegates are
            // immutable, so a thread raising the event at that moment keeps the old list, and
            // building the new list never changes it.
            add {
                IsExistsVipByTelCompletedEventHandler current, updated;
                do {
                    current = this.rk;
                    // When the field is null, Combine returns value itself. Adding a null handler
                    // returns current unchanged, so the exchange succeeds without altering
                    // anything.
                    updated = (IsExistsVipByTelCompletedEventHandler)System.Delegate.Combine(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.rk, updated, current) != current);
            }
            // Removal uses the same compare-and-retry loop, so an unsubscribe that races with a
            // subscribe cannot undo it.
            remove {
                IsExistsVipByTelCompletedEventHandler current, updated;
                do {
                    current = this.rk;
                    // Remove takes out the last matching occurrence only. A handler subscribed
                    // twice stays subscribed once. A handler that was never added leaves the list
                    // unchanged, and removing the only handler sets the field to null.
                    updated = (IsExistsVipByTelCompletedEventHandler)System.Delegate.Remove(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.rk, updated, current) != current);
            }
        }
        
        /// <remarks/>
        public event IsExistsVipByVipAndTelCompletedEventHandler IsExistsVipByVipAndTelCompleted {
            // This is the same retry pattern as above, over the field rl. Each event owns a
            // separate field, so contention on one event never forces a retry on another.
            add {
                IsExistsVipByVipAndTelCompletedEventHandler current, updated;
                do {
                    current = this.rl;
                    // Duplicates are kept: subscribing the same handler twice makes it run twice
                    // when this completion is raised.
                    updated = (IsExistsVipByVipAndTelCompletedEventHandler)System.Delegate.Combine(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.rl, updated, current) != current);
            }
            // The loop ends only after the field has been moved from the exact list this thread
            // read to that list minus value.
            remove {
                IsExistsVipByVipAndTelCompletedEventHandler current, updated;
                do {
                    current = this.rl;
                    updated = (IsExistsVipByVipAndTelCompletedEventHandler)System.Delegate.Remove(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.rl, updated, current) != current);
            }
        }
        
        /// <remarks/>
        public event IsCanceledVipByIdCompletedEventHandler IsCanceledVipByIdCompleted {
            // A subscriber added on one thread is seen by the next raiser only after the exchange
            // succeeds. A raiser that read rm earlier still calls the older list.
            add {
                IsCanceledVipByIdCompletedEventHandler current, updated;
                do {
                    current = this.rm;
                    updated = (IsCanceledVipByIdCompletedEventHandler)System.Delegate.Combine(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.rm, updated, current) != current);
            }
            // Unsubscribing does not stop a call that a raiser is already making with an earlier
            // copy of rm. A handler can therefore run once after it is removed.
            remove {
                IsCanceledVipByIdCompletedEventHandler current, updated;
                do {
                    current = this.rm;
                    // If value is null or absent, updated equals current. The exchange then writes
                    // the same reference back and the loop exits on its first pass.
                    updated = (IsCanceledVipByIdCompletedEventHandler)System.Delegate.Remove(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.rm, updated, current) != current);
            }
        }
        
        /// <remarks/>
        public event IsExistsVipByPasswordCompletedEventHandler IsExistsVipByPasswordCompleted {
            // The loop does not block. A thread retries only when another thread changed rn
            // between its read and its exchange, and each retry starts from the newer list.
            add {
                IsExistsVipByPasswordCompletedEventHandler current, updated;
                do {
                    current = this.rn;
                    updated = (IsExistsVipByPasswordCompletedEventHandler)System.Delegate.Combine(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.rn, updated, current) != current);
            }
            // Removal on rn follows the same rule: the last matching entry goes first, and an
            // empty result leaves the field null.
            remove {
                IsExistsVipByPasswordCompletedEventHandler current, updated;
                do {
                    current = this.rn;
                    updated = (IsExistsVipByPasswordCompletedEventHandler)System.Delegate.Remove(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.rn, updated, current) != current);
            }
        }
        
        /// <remarks/>
        public event ChangeVipPasswordCompletedEventHandler ChangeVipPasswordCompleted {
            // Each successful exchange replaces ro with a new delegate. Code that keeps a
            // reference to an earlier list is not affected by later subscriptions.
            add {
                ChangeVipPasswordCompletedEventHandler current, updated;
                do {
                    current = this.ro;
                    updated = (ChangeVipPasswordCompletedEventHandler)System.Delegate.Combine(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.ro, updated, current) != current);
            }
            // The cast back to the handler type holds because Combine and Remove preserve the
            // delegate type of their operands.
            remove {
                ChangeVipPasswordCompletedEventHandler current, updated;
                do {
                    current = this.ro;
                    updated = (ChangeVipPasswordCompletedEventHandler)System.Delegate.Remove(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.ro, updated, current) != current);
            }
        }
        
        /// <remarks/>
        public event ExchangeVipCompletedEventHandler ExchangeVipCompleted {
            // The lock-free add on rp works the same way. Any other code that assigns rp directly,
            // rather than through these accessors, can be overwritten by a retry here.
            add {
                ExchangeVipCompletedEventHandler current, updated;
                do {
                    current = this.rp;
                    updated = (ExchangeVipCompletedEventHandler)System.Delegate.Combine(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.rp, updated, current) != current);
            }
            // Removal on rp also retries until no other thread has changed the field between the
            // read and the write.
            remove {
                ExchangeVipCompletedEventHandler current, updated;
                do {
                    current = this.rp;
                    updated = (ExchangeVipCompletedEventHandler)System.Delegate.Remove(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.rp, updated, current) != current);
            }
        }
        
        /// <remarks/>
        public event VerifyVipCompletedEventHandler VerifyVipCompleted {
            // Subscriptions to rq follow the same pattern. Handler order in the list is the order
            // in which the exchanges succeed, and the handlers are invoked in that order.
            add {
                VerifyVipCompletedEventHandler current, updated;
                do {
                    current = this.rq;
                    updated = (VerifyVipCompletedEventHandler)System.Delegate.Combine(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.rq, updated, current) != current);
            }
            // Removing from rq keeps the relative order of the remaining handlers.
            remove {
                VerifyVipCompletedEventHandler current, updated;
                do {
                    current = this.rq;
                    updated = (VerifyVipCompletedEventHandler)System.Delegate.Remove(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.rq, updated, current) != current);
            }
        }
        
        /// <remarks/>
        public event ReCallBarSaveCompletedEventHandler ReCallBarSaveCompleted {
            // The pattern repeats for rr. Reading the field into current once per pass keeps the
            // comparison and the combine working on the same instance.
            add {
                ReCallBarSaveCompletedEventHandler current, updated;
                do {
                    current = this.rr;
                    updated = (ReCallBarSaveCompletedEventHandler)System.Delegate.Combine(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.rr, updated, current) != current);
            }
            // If the handler appears more than once in rr, this removes only its last entry.
            remove {
                ReCallBarSaveCompletedEventHandler current, updated;
                do {
                    current = this.rr;
                    updated = (ReCallBarSaveCompletedEventHandler)System.Delegate.Remove(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.rr, updated, current) != current);
            }
        }
        
        /// <remarks/>
        public event ReCallBarFindCompletedEventHandler ReCallBarFindCompleted {
            // The pattern repeats for rs.
            add {
                ReCallBarFindCompletedEventHandler current, updated;
                do {
                    current = this.rs;
                    updated = (ReCallBarFindCompletedEventHandler)System.Delegate.Combine(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.rs, updated, current) != current);
            }
            // Removing a handler that is absent from rs leaves the field unchanged.
            remove {
                ReCallBarFindCompletedEventHandler current, updated;
                do {
                    current = this.rs;
                    updated = (ReCallBarFindCompletedEventHandler)System.Delegate.Remove(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.rs, updated, current) != current);
            }
        }
        
        /// <remarks/>
        public event ReCallBarSelectByVipCompletedEventHandler ReCallBarSelectByVipCompleted {
            // The pattern repeats for rt.
            add {
                ReCallBarSelectByVipCompletedEventHandler current, updated;
                do {
                    current = this.rt;
                    updated = (ReCallBarSelectByVipCompletedEventHandler)System.Delegate.Combine(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.rt, updated, current) != current);
            }
            // Once rt loses its last handler it becomes null again, so the next add starts from an
            // empty list.
            remove {
                ReCallBarSelectByVipCompletedEventHandler current, updated;
                do {
                    current = this.rt;
                    updated = (ReCallBarSelectByVipCompletedEventHandler)System.Delegate.Remove(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.rt, updated, current) != current);
            }
        }
        
        /// <remarks/>
        public event ReCallBarDeleteByVipCompletedEventHandler ReCallBarDeleteByVipCompleted {
            // The pattern repeats for ru.
            add {
                ReCallBarDeleteByVipCompletedEventHandler current, updated;
                do {
                    current = this.ru;
                    updated = (ReCallBarDeleteByVipCompletedEventHandler)System.Delegate.Combine(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.ru, updated, current) != current);
            }
            // Removal on ru uses the same compare-and-retry loop.
            remove {
                ReCallBarDeleteByVipCompletedEventHandler current, updated;
                do {
                    current = this.ru;
                    updated = (ReCallBarDeleteByVipCompletedEventHandler)System.Delegate.Remove(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.ru, updated, current) != current);
            }
        }
        
        /// <remarks/>
        public event ReCallBarDeleteByCallIDCompletedEventHandler ReCallBarDeleteByCallIDCompleted {
            // The pattern repeats for rv.
            add {
                ReCallBarDeleteByCallIDCompletedEventHandler current, updated;
                do {
                    current = this.rv;
                    updated = (ReCallBarDeleteByCallIDCompletedEventHandler)System.Delegate.Combine(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.rv, updated, current) != current);
            }
            // Removal on rv uses the same compare-and-retry loop.
            remove {
                ReCallBarDeleteByCallIDCompletedEventHandler current, updated;
                do {
                    current = this.rv;
                    updated = (ReCallBarDeleteByCallIDCompletedEventHandler)System.Delegate.Remove(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.rv, updated, current) != current);
            }
        }
        
        /// <remarks/>
        public event GetCustomerAddressListCompletedEventHandler GetCustomerAddressListCompleted {
            // The pattern repeats for rw.
            add {
                GetCustomerAddressListCompletedEventHandler current, updated;
                do {
                    current = this.rw;
                    updated = (GetCustomerAddressListCompletedEventHandler)System.Delegate.Combine(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.rw, updated, current) != current);
            }
            // Removal on rw uses the same compare-and-retry loop.
            remove {
                GetCustomerAddressListCompletedEventHandler current, updated;
                do {
                    current = this.rw;
                    updated = (GetCustomerAddressListCompletedEventHandler)System.Delegate.Remove(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.rw, updated, current) != current);
            }
        }
        
        /// <remarks/>
        public event GetShopReturnNoticeForSizeHorizontalCompletedEventHandler GetShopReturnNoticeForSizeHorizontalCompleted {
            // The pattern repeats for rx.
            add {
                GetShopReturnNoticeForSizeHorizontalCompletedEventHandler current, updated;
                do {
                    current = this.rx;
                    updated = (GetShopReturnNoticeForSizeHorizontalCompletedEventHandler)System.Delegate.Combine(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.rx, updated, current) != current);
            }
            // Removal on rx uses the same compare-and-retry loop.
            remove {
                GetShopReturnNoticeForSizeHorizontalCompletedEventHandler current, updated;
                do {
                    current = this.rx;
                    updated = (GetShopReturnNoticeForSizeHorizontalCompletedEventHandler)System.Delegate.Remove(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.rx, updated, current) != current);
            }
        }
        
        /// <remarks/>
        public event SPromoApplySaveCompletedEventHandler SPromoApplySaveCompleted {
            // The pattern repeats for ry.
            add {
                SPromoApplySaveCompletedEventHandler current, updated;
                do {
                    current = this.ry;
                    updated = (SPromoApplySaveCompletedEventHandler)System.Delegate.Combine(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.ry, updated, current) != current);
            }
            // Removal on ry uses the same compare-and-retry loop.
            remove {
                SPromoApplySaveCompletedEventHandler current, updated;
                do {
                    current = this.ry;
                    updated = (SPromoApplySaveCompletedEventHandler)System.Delegate.Remove(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.ry, updated, current) != current);
            }
        }
        
        /// <remarks/>
        public event SPromoApplyFindCompletedEventHandler SPromoApplyFindCompleted {
            // The pattern repeats for rz.
            add {
                SPromoApplyFindCompletedEventHandler current, updated;
                do {
                    current = this.rz;
                    updated = (SPromoApplyFindCompletedEventHandler)System.Delegate.Combine(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.rz, updated, current) != current);
            }
            // Removal on rz uses the same compare-and-retry loop.
            remove {
                SPromoApplyFindCompletedEventHandler current, updated;
                do {
                    current = this.rz;
                    updated = (SPromoApplyFindCompletedEventHandler)System.Delegate.Remove(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.rz, updated, current) != current);
            }
        }
        
        /// <remarks/>
        public event SPromoApplySelectByIDCompletedEventHandler SPromoApplySelectByIDCompleted {
            // The pattern repeats for sa.
            add {
                SPromoApplySelectByIDCompletedEventHandler current, updated;
                do {
                    current = this.sa;
                    updated = (SPromoApplySelectByIDCompletedEventHandler)System.Delegate.Combine(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.sa, updated, current) != current);
            }
            // Removal on sa uses the same compare-and-retry loop.
            remove {
                SPromoApplySelectByIDCompletedEventHandler current, updated;
                do {
                    current = this.sa;
                    updated = (SPromoApplySelectByIDCompletedEventHandler)System.Delegate.Remove(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.sa, updated, current) != current);
            }
        }
        
        /// <remarks/>
        public event SPromoApplyDeleteByIDCompletedEventHandler SPromoApplyDeleteByIDCompleted {
            // The pattern repeats for sb.
            add {
                SPromoApplyDeleteByIDCompletedEventHandler current, updated;
                do {
                    current = this.sb;
                    updated = (SPromoApplyDeleteByIDCompletedEventHandler)System.Delegate.Combine(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.sb, updated, current) != current);
            }
            // Removal on sb uses the same compare-and-retry loop.
            remove {
                SPromoApplyDeleteByIDCompletedEventHandler current, updated;
                do {
                    current = this.sb;
                    updated = (SPromoApplyDeleteByIDCompletedEventHandler)System.Delegate.Remove(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.sb, updated, current) != current);
            }
        }
        
        /// <remarks/>
        public event GetIntegralAmountCompletedEventHandler GetIntegralAmountCompleted {
            // The pattern repeats for sc.
            add {
                GetIntegralAmountCompletedEventHandler current, updated;
                do {
                    current = this.sc;
                    updated = (GetIntegralAmountCompletedEventHandler)System.Delegate.Combine(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.sc, updated, current) != current);
            }
            // Removal on sc uses the same compare-and-retry loop.
            remove {
                GetIntegralAmountCompletedEventHandler current, updated;
                do {
                    current = this.sc;
                    updated = (GetIntegralAmountCompletedEventHandler)System.Delegate.Remove(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.sc, updated, current) != current);
            }
        }
        
        /// <remarks/>
        public event GetVipAmountByVipCompletedEventHandler GetVipAmountByVipCompleted {
            // The pattern repeats for sd.
            add {
                GetVipAmountByVipCompletedEventHandler current, updated;
                do {
                    current = this.sd;
                    updated = (GetVipAmountByVipCompletedEventHandler)System.Delegate.Combine(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.sd, updated, current) != current);
            }
            // Removal on sd uses the same compare-and-retry loop.
            remove {
                GetVipAmountByVipCompletedEventHandler current, updated;
                do {
                    current = this.sd;
                    updated = (GetVipAmountByVipCompletedEventHandler)System.Delegate.Remove(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.sd, updated, current) != current);
            }
        }
        
        /// <remarks/>
        public event GetVipIntegralByVipCompletedEventHandler GetVipIntegralByVipCompleted {
            // The pattern repeats for se.
            add {
                GetVipIntegralByVipCompletedEventHandler current, updated;
                do {
                    current = this.se;
                    updated = (GetVipIntegralByVipCompletedEventHandler)System.Delegate.Combine(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.se, updated, current) != current);
            }
            // Removal on se uses the same compare-and-retry loop.
            remove {
                GetVipIntegralByVipCompletedEventHandler current, updated;
                do {
                    current = this.se;
                    updated = (GetVipIntegralByVipCompletedEventHandler)System.Delegate.Remove(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.se, updated, current) != current);
            }
        }
        
        /// <remarks/>
        public event GetVipIntegralByCheckCompletedEventHandler GetVipIntegralByCheckCompleted {
            // The pattern repeats for sf.
            add {
                GetVipIntegralByCheckCompletedEventHandler current, updated;
                do {
                    current = this.sf;
                    updated = (GetVipIntegralByCheckCompletedEventHandler)System.Delegate.Combine(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.sf, updated, current) != current);
            }
            // Removal on sf uses the same compare-and-retry loop.
            remove {
                GetVipIntegralByCheckCompletedEventHandler current, updated;
                do {
                    current = this.sf;
                    updated = (GetVipIntegralByCheckCompletedEventHandler)System.Delegate.Remove(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.sf, updated, current) != current);
            }
        }
        
        /// <remarks/>
        public event GetShopSalesDetailCompletedEventHandler GetShopSalesDetailCompleted {
            // The pattern repeats for sg.
            add {
                GetShopSalesDetailCompletedEventHandler current, updated;
                do {
                    current = this.sg;
                    updated = (GetShopSalesDetailCompletedEventHandler)System.Delegate.Combine(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.sg, updated, current) != current);
            }
            // Removal on sg uses the same compare-and-retry loop.
            remove {
                GetShopSalesDetailCompletedEventHandler current, updated;
                do {
                    current = this.sg;
                    updated = (GetShopSalesDetailCompletedEventHandler)System.Delegate.Remove(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.sg, updated, current) != current);
            }
        }
        
        /// <remarks/>
        public event GetShopSalesListForExchangeCompletedEventHandler GetShopSalesListForExchangeCompleted {
            // The pattern repeats for sh.
            add {
                GetShopSalesListForExchangeCompletedEventHandler current, updated;
                do {
                    current = this.sh;
                    updated = (GetShopSalesListForExchangeCompletedEventHandler)System.Delegate.Combine(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.sh, updated, current) != current);
            }
            // Removal on sh uses the same compare-and-retry loop.
            remove {
                GetShopSalesListForExchangeCompletedEventHandler current, updated;
                do {
                    current = this.sh;
                    updated = (GetShopSalesListForExchangeCompletedEventHandler)System.Delegate.Remove(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.sh, updated, current) != current);
            }
        }
        
        /// <remarks/>
        public event GetShopSalesListForExchange2CompletedEventHandler GetShopSalesListForExchange2Completed {
            // The pattern repeats for si, which is a separate field from sh even though the event
            // names are nearly the same.
            add {
                GetShopSalesListForExchange2CompletedEventHandler current, updated;
                do {
                    current = this.si;
                    updated = (GetShopSalesListForExchange2CompletedEventHandler)System.Delegate.Combine(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.si, updated, current) != current);
            }
            // Removal on si uses the same compare-and-retry loop.
            remove {
                GetShopSalesListForExchange2CompletedEventHandler current, updated;
                do {
                    current = this.si;
                    updated = (GetShopSalesListForExchange2CompletedEventHandler)System.Delegate.Remove(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.si, updated, current) != current);
            }
        }
        
        /// <remarks/>
        public event IsBirthdayByVipCompletedEventHandler IsBirthdayByVipCompleted {
            // The pattern repeats for sj.
            add {
                IsBirthdayByVipCompletedEventHandler current, updated;
                do {
                    current = this.sj;
                    updated = (IsBirthdayByVipCompletedEventHandler)System.Delegate.Combine(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.sj, updated, current) != current);
            }
            // Removal on sj uses the same compare-and-retry loop.
            remove {
                IsBirthdayByVipCompletedEventHandler current, updated;
                do {
                    current = this.sj;
                    updated = (IsBirthdayByVipCompletedEventHandler)System.Delegate.Remove(current, value);
                } while (System.Threading.Interlocked.CompareExchange(ref this.sj, updated, current) != current);
            }
        }
    }
}
