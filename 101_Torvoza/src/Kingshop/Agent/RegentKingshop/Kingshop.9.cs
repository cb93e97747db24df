namespace Torvoza.Kingshop.Agent.RegentKingshop {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    
    public partial class Kingshop : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion notice for the KS2_CashBackFind call. Handlers are added and removed with a
        /// compare-and-swap retry loop on bqs instead of a lock, and every event below repeats this
        /// pattern on its own field.
        /// </summary>
        public event KS2_CashBackFindCompletedEventHandler KS2_CashBackFindCompleted {
            add {
                // Read the handler list once. Later attempts take the field's value from what
                // CompareExchange returns, so the field is not read again inside the loop.
                KS2_CashBackFindCompletedEventHandler e = this.bqs;
                KS2_CashBackFindCompletedEventHandler cur;
                do {
                    // cur is the list this attempt expects to still be in the field when it swaps.
                    cur = e;
                    // Delegates are immutable, so Combine builds a new list and leaves cur intact
                    // for anyone already holding it. If the field is null, the result is just
                    // value. If value is null, the result is cur. Adding the same handler twice
                    // makes it run twice.
                    KS2_CashBackFindCompletedEventHandler n = (KS2_CashBackFindCompletedEventHandler) System.Delegate.Combine(cur, value);
                    // The swap happens only if the field still holds cur. CompareExchange returns
                    // what was really there. If another thread changed it in between, that newer
                    // list becomes the next cur and n is rebuilt from it, so a concurrent add or
                    // remove is not lost.
                    e = System.Threading.Interlocked.CompareExchange(ref this.bqs, n, cur);
                } while (e != cur);
            }
            remove {
                // Same single read as in add.
                KS2_CashBackFindCompletedEventHandler e = this.bqs;
                KS2_CashBackFindCompletedEventHandler cur;
                do {
                    cur = e;
                    // Remove takes out the last occurrence of value. If value was never added, n
                    // is cur and the first swap goes through with no change. Removing the only
                    // handler leaves the field null.
                    KS2_CashBackFindCompletedEventHandler n = (KS2_CashBackFindCompletedEventHandler) System.Delegate.Remove(cur, value);
                    // Retries the same way as add when the list changed between the read and the
                    // exchange.
                    e = System.Threading.Interlocked.CompareExchange(ref this.bqs, n, cur);
                } while (e != cur);
            }
        }
        
        /// <summary>
        /// Completion notice for KS2_CashBackGetPraiseGrade. It uses the same retry loop on bqt, so
        /// concurrent subscribers never overwrite each other's changes.
        /// </summary>
        public event KS2_CashBackGetPraiseGradeCompletedEventHandler KS2_CashBackGetPraiseGradeCompleted {
            add {
                KS2_CashBackGetPraiseGradeCompletedEventHandler e = this.bqt;
                KS2_CashBackGetPraiseGradeCompletedEventHandler cur;
                do {
                    cur = e;
                    // When there are no handlers yet, Combine returns value itself.
                    KS2_CashBackGetPraiseGradeCompletedEventHandler n = (KS2_CashBackGetPraiseGradeCompletedEventHandler) System.Delegate.Combine(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.bqt, n, cur);
                } while (e != cur);
            }
            remove {
                KS2_CashBackGetPraiseGradeCompletedEventHandler e = this.bqt;
                KS2_CashBackGetPraiseGradeCompletedEventHandler cur;
                do {
                    cur = e;
                    KS2_CashBackGetPraiseGradeCompletedEventHandler n = (KS2_CashBackGetPraiseGradeCompletedEventHandler) System.Delegate.Remove(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.bqt, n, cur);
                } while (e != cur);
            }
        }
        
        /// <summary>
        /// Completion notice for KS2_CommissionDefaultCommissionFind, backed by bqu with the same
        /// compare-and-swap loop.
        /// </summary>
        public event KS2_CommissionDefaultCommissionFindCompletedEventHandler KS2_CommissionDefaultCommissionFindCompleted {
            add {
                KS2_CommissionDefaultCommissionFindCompletedEventHandler e = this.bqu;
                KS2_CommissionDefaultCommissionFindCompletedEventHandler cur;
                do {
                    cur = e;
                    KS2_CommissionDefaultCommissionFindCompletedEventHandler n = (KS2_CommissionDefaultCommissionFindCompletedEventHandler) System.Delegate.Combine(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.bqu, n, cur);
                } while (e != cur);
            }
            remove {
                KS2_CommissionDefaultCommissionFindCompletedEventHandler e = this.bqu;
                KS2_CommissionDefaultCommissionFindCompletedEventHandler cur;
                do {
                    cur = e;
                    KS2_CommissionDefaultCommissionFindCompletedEventHandler n = (KS2_CommissionDefaultCommissionFindCompletedEventHandler) System.Delegate.Remove(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.bqu, n, cur);
                } while (e != cur);
            }
        }
        
        /// <summary>
        /// Completion notice for KS2_CommissionDefaultCommissionDeleteByID, backed by bqv. Removing
        /// a handler that was never added leaves the list unchanged.
        /// </summary>
        public event KS2_CommissionDefaultCommissionDeleteByIDCompletedEventHandler KS2_CommissionDefaultCommissionDeleteByIDCompleted {
            add {
                KS2_CommissionDefaultCommissionDeleteByIDCompletedEventHandler e = this.bqv;
                KS2_CommissionDefaultCommissionDeleteByIDCompletedEventHandler cur;
                do {
                    cur = e;
                    KS2_CommissionDefaultCommissionDeleteByIDCompletedEventHandler n = (KS2_CommissionDefaultCommissionDeleteByIDCompletedEventHandler) System.Delegate.Combine(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.bqv, n, cur);
                } while (e != cur);
            }
            remove {
                KS2_CommissionDefaultCommissionDeleteByIDCompletedEventHandler e = this.bqv;
                KS2_CommissionDefaultCommissionDeleteByIDCompletedEventHandler cur;
                do {
                    cur = e;
                    KS2_CommissionDefaultCommissionDeleteByIDCompletedEventHandler n = (KS2_CommissionDefaultCommissionDeleteByIDCompletedEventHandler) System.Delegate.Remove(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.bqv, n, cur);
                } while (e != cur);
            }
        }
        
        /// <summary>
        /// Completion notice for KS2_CommissionDefaultCommissionSave, backed by bqw with the same
        /// loop.
        /// </summary>
        public event KS2_CommissionDefaultCommissionSaveCompletedEventHandler KS2_CommissionDefaultCommissionSaveCompleted {
            add {
                KS2_CommissionDefaultCommissionSaveCompletedEventHandler e = this.bqw;
                KS2_CommissionDefaultCommissionSaveCompletedEventHandler cur;
                do {
                    cur = e;
                    KS2_CommissionDefaultCommissionSaveCompletedEventHandler n = (KS2_CommissionDefaultCommissionSaveCompletedEventHandler) System.Delegate.Combine(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.bqw, n, cur);
                } while (e != cur);
            }
            remove {
                KS2_CommissionDefaultCommissionSaveCompletedEventHandler e = this.bqw;
                KS2_CommissionDefaultCommissionSaveCompletedEventHandler cur;
                do {
                    cur = e;
                    KS2_CommissionDefaultCommissionSaveCompletedEventHandler n = (KS2_CommissionDefaultCommissionSaveCompletedEventHandler) System.Delegate.Remove(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.bqw, n, cur);
                } while (e != cur);
            }
        }
        
        /// <summary>
        /// Completion notice for KS2_CommissionFind, backed by bqx. The loop ends only once the
        /// exchange sees the same list it was built from.
        /// </summary>
        public event KS2_CommissionFindCompletedEventHandler KS2_CommissionFindCompleted {
            add {
                KS2_CommissionFindCompletedEventHandler e = this.bqx;
                KS2_CommissionFindCompletedEventHandler cur;
                do {
                    cur = e;
                    KS2_CommissionFindCompletedEventHandler n = (KS2_CommissionFindCompletedEventHandler) System.Delegate.Combine(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.bqx, n, cur);
                } while (e != cur);
            }
            remove {
                KS2_CommissionFindCompletedEventHandler e = this.bqx;
                KS2_CommissionFindCompletedEventHandler cur;
                do {
                    cur = e;
                    KS2_CommissionFindCompletedEventHandler n = (KS2_CommissionFindCompletedEventHandler) System.Delegate.Remove(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.bqx, n, cur);
                } while (e != cur);
            }
        }
        
        /// <summary>
        /// Completion notice for KS2_CommissionSelectByID, backed by bqy with the same loop.
        /// </summary>
        public event KS2_CommissionSelectByIDCompletedEventHandler KS2_CommissionSelectByIDCompleted {
            add {
                KS2_CommissionSelectByIDCompletedEventHandler e = this.bqy;
                KS2_CommissionSelectByIDCompletedEventHandler cur;
                do {
                    cur = e;
                    KS2_CommissionSelectByIDCompletedEventHandler n = (KS2_CommissionSelectByIDCompletedEventHandler) System.Delegate.Combine(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.bqy, n, cur);
                } while (e != cur);
            }
            remove {
                KS2_CommissionSelectByIDCompletedEventHandler e = this.bqy;
                KS2_CommissionSelectByIDCompletedEventHandler cur;
                do {
                    cur = e;
                    KS2_CommissionSelectByIDCompletedEventHandler n = (KS2_CommissionSelectByIDCompletedEventHandler) System.Delegate.Remove(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.bqy, n, cur);
                } while (e != cur);
            }
        }
        
        /// <summary>
        /// Completion notice for KS2_CommissionDeleteByID, backed by bqz with the same loop.
        /// </summary>
        public event KS2_CommissionDeleteByIDCompletedEventHandler KS2_CommissionDeleteByIDCompleted {
            add {
                KS2_CommissionDeleteByIDCompletedEventHandler e = this.bqz;
                KS2_CommissionDeleteByIDCompletedEventHandler cur;
                do {
                    cur = e;
                    KS2_CommissionDeleteByIDCompletedEventHandler n = (KS2_CommissionDeleteByIDCompletedEventHandler) System.Delegate.Combine(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.bqz, n, cur);
                } while (e != cur);
            }
            remove {
                KS2_CommissionDeleteByIDCompletedEventHandler e = this.bqz;
                KS2_CommissionDeleteByIDCompletedEventHandler cur;
                do {
                    cur = e;
                    KS2_CommissionDeleteByIDCompletedEventHandler n = (KS2_CommissionDeleteByIDCompletedEventHandler) System.Delegate.Remove(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.bqz, n, cur);
                } while (e != cur);
            }
        }
        
        /// <summary>
        /// Completion notice for KS2_CommissionSave, backed by bra with the same loop.
        /// </summary>
        public event KS2_CommissionSaveCompletedEventHandler KS2_CommissionSaveCompleted {
            add {
                KS2_CommissionSaveCompletedEventHandler e = this.bra;
                KS2_CommissionSaveCompletedEventHandler cur;
                do {
                    cur = e;
                    KS2_CommissionSaveCompletedEventHandler n = (KS2_CommissionSaveCompletedEventHandler) System.Delegate.Combine(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.bra, n, cur);
                } while (e != cur);
            }
            remove {
                KS2_CommissionSaveCompletedEventHandler e = this.bra;
                KS2_CommissionSaveCompletedEventHandler cur;
                do {
                    cur = e;
                    KS2_CommissionSaveCompletedEventHandler n = (KS2_CommissionSaveCompletedEventHandler) System.Delegate.Remove(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.bra, n, cur);
                } while (e != cur);
            }
        }
        
        /// <summary>
        /// Completion notice for KS2_CommissionVerificationGoodsNo, backed by brb with the same
        /// loop.
        /// </summary>
        public event KS2_CommissionVerificationGoodsNoCompletedEventHandler KS2_CommissionVerificationGoodsNoCompleted {
            add {
                KS2_CommissionVerificationGoodsNoCompletedEventHandler e = this.brb;
                KS2_CommissionVerificationGoodsNoCompletedEventHandler cur;
                do {
                    cur = e;
                    KS2_CommissionVerificationGoodsNoCompletedEventHandler n = (KS2_CommissionVerificationGoodsNoCompletedEventHandler) System.Delegate.Combine(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.brb, n, cur);
                } while (e != cur);
            }
            remove {
                KS2_CommissionVerificationGoodsNoCompletedEventHandler e = this.brb;
                KS2_CommissionVerificationGoodsNoCompletedEventHandler cur;
                do {
                    cur = e;
                    KS2_CommissionVerificationGoodsNoCompletedEventHandler n = (KS2_CommissionVerificationGoodsNoCompletedEventHandler) System.Delegate.Remove(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.brb, n, cur);
                } while (e != cur);
            }
        }
        
        /// <summary>
        /// Completion notice for KS2_CommonsExistTableColumnValue, backed by brc with the same
        /// loop.
        /// </summary>
        public event KS2_CommonsExistTableColumnValueCompletedEventHandler KS2_CommonsExistTableColumnValueCompleted {
            add {
                KS2_CommonsExistTableColumnValueCompletedEventHandler e = this.brc;
                KS2_CommonsExistTableColumnValueCompletedEventHandler cur;
                do {
                    cur = e;
                    KS2_CommonsExistTableColumnValueCompletedEventHandler n = (KS2_CommonsExistTableColumnValueCompletedEventHandler) System.Delegate.Combine(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.brc, n, cur);
                } while (e != cur);
            }
            remove {
                KS2_CommonsExistTableColumnValueCompletedEventHandler e = this.brc;
                KS2_CommonsExistTableColumnValueCompletedEventHandler cur;
                do {
                    cur = e;
                    KS2_CommonsExistTableColumnValueCompletedEventHandler n = (KS2_CommonsExistTableColumnValueCompletedEventHandler) System.Delegate.Remove(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.brc, n, cur);
                } while (e != cur);
            }
        }
        
        /// <summary>
        /// Completion notice for KS2_CommonsSavaOptions, backed by brd. The event name is kept
        /// exactly as spelled, because subscribers bind to it.
        /// </summary>
        public event KS2_CommonsSavaOptionsCompletedEventHandler KS2_CommonsSavaOptionsCompleted {
            add {
                KS2_CommonsSavaOptionsCompletedEventHandler e = this.brd;
                KS2_CommonsSavaOptionsCompletedEventHandler cur;
                do {
                    cur = e;
                    KS2_CommonsSavaOptionsCompletedEventHandler n = (KS2_CommonsSavaOptionsCompletedEventHandler) System.Delegate.Combine(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.brd, n, cur);
                } while (e != cur);
            }
            remove {
                KS2_CommonsSavaOptionsCompletedEventHandler e = this.brd;
                KS2_CommonsSavaOptionsCompletedEventHandler cur;
                do {
                    cur = e;
                    KS2_CommonsSavaOptionsCompletedEventHandler n = (KS2_CommonsSavaOptionsCompletedEventHandler) System.Delegate.Remove(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.brd, n, cur);
                } while (e != cur);
            }
        }
        
        /// <summary>
        /// Completion notice for KS2_CommonsUpdateTableColumnValue, backed by bre with the same
        /// loop.
        /// </summary>
        public event KS2_CommonsUpdateTableColumnValueCompletedEventHandler KS2_CommonsUpdateTableColumnValueCompleted {
            add {
                KS2_CommonsUpdateTableColumnValueCompletedEventHandler e = this.bre;
                KS2_CommonsUpdateTableColumnValueCompletedEventHandler cur;
                do {
                    cur = e;
                    KS2_CommonsUpdateTableColumnValueCompletedEventHandler n = (KS2_CommonsUpdateTableColumnValueCompletedEventHandler) System.Delegate.Combine(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.bre, n, cur);
                } while (e != cur);
            }
            remove {
                KS2_CommonsUpdateTableColumnValueCompletedEventHandler e = this.bre;
                KS2_CommonsUpdateTableColumnValueCompletedEventHandler cur;
                do {
                    cur = e;
                    KS2_CommonsUpdateTableColumnValueCompletedEventHandler n = (KS2_CommonsUpdateTableColumnValueCompletedEventHandler) System.Delegate.Remove(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.bre, n, cur);
                } while (e != cur);
            }
        }
        
        /// <summary>
        /// Completion notice for KS2_CommonsGetOptionsData, backed by brf with the same loop.
        /// </summary>
        public event KS2_CommonsGetOptionsDataCompletedEventHandler KS2_CommonsGetOptionsDataCompleted {
            add {
                KS2_CommonsGetOptionsDataCompletedEventHandler e = this.brf;
                KS2_CommonsGetOptionsDataCompletedEventHandler cur;
                do {
                    cur = e;
                    KS2_CommonsGetOptionsDataCompletedEventHandler n = (KS2_CommonsGetOptionsDataCompletedEventHandler) System.Delegate.Combine(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.brf, n, cur);
                } while (e != cur);
            }
            remove {
                KS2_CommonsGetOptionsDataCompletedEventHandler e = this.brf;
                KS2_CommonsGetOptionsDataCompletedEventHandler cur;
                do {
                    cur = e;
                    KS2_CommonsGetOptionsDataCompletedEventHandler n = (KS2_CommonsGetOptionsDataCompletedEventHandler) System.Delegate.Remove(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.brf, n, cur);
                } while (e != cur);
            }
        }
        
        /// <summary>
        /// Completion notice for KS2_CustomerSelectByID, backed by brg with the same loop.
        /// </summary>
        public event KS2_CustomerSelectByIDCompletedEventHandler KS2_CustomerSelectByIDCompleted {
            add {
                KS2_CustomerSelectByIDCompletedEventHandler e = this.brg;
                KS2_CustomerSelectByIDCompletedEventHandler cur;
                do {
                    cur = e;
                    KS2_CustomerSelectByIDCompletedEventHandler n = (KS2_CustomerSelectByIDCompletedEventHandler) System.Delegate.Combine(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.brg, n, cur);
                } while (e != cur);
            }
            remove {
                KS2_CustomerSelectByIDCompletedEventHandler e = this.brg;
                KS2_CustomerSelectByIDCompletedEventHandler cur;
                do {
                    cur = e;
                    KS2_CustomerSelectByIDCompletedEventHandler n = (KS2_CustomerSelectByIDCompletedEventHandler) System.Delegate.Remove(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.brg, n, cur);
                } while (e != cur);
            }
        }
        
        /// <summary>
        /// Completion notice for KS2_CustomerDeleteByID, backed by brh with the same loop.
        /// </summary>
        public event KS2_CustomerDeleteByIDCompletedEventHandler KS2_CustomerDeleteByIDCompleted {
            add {
                KS2_CustomerDeleteByIDCompletedEventHandler e = this.brh;
                KS2_CustomerDeleteByIDCompletedEventHandler cur;
                do {
                    cur = e;
                    KS2_CustomerDeleteByIDCompletedEventHandler n = (KS2_CustomerDeleteByIDCompletedEventHandler) System.Delegate.Combine(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.brh, n, cur);
                } while (e != cur);
            }
            remove {
                KS2_CustomerDeleteByIDCompletedEventHandler e = this.brh;
                KS2_CustomerDeleteByIDCompletedEventHandler cur;
                do {
                    cur = e;
                    KS2_CustomerDeleteByIDCompletedEventHandler n = (KS2_CustomerDeleteByIDCompletedEventHandler) System.Delegate.Remove(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.brh, n, cur);
                } while (e != cur);
            }
        }
        
        /// <summary>
        /// Completion notice for KS2_CustomerSave, backed by bri with the same loop.
        /// </summary>
        public event KS2_CustomerSaveCompletedEventHandler KS2_CustomerSaveCompleted {
            add {
                KS2_CustomerSaveCompletedEventHandler e = this.bri;
                KS2_CustomerSaveCompletedEventHandler cur;
                do {
                    cur = e;
                    KS2_CustomerSaveCompletedEventHandler n = (KS2_CustomerSaveCompletedEventHandler) System.Delegate.Combine(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.bri, n, cur);
                } while (e != cur);
            }
            remove {
                KS2_CustomerSaveCompletedEventHandler e = this.bri;
                KS2_CustomerSaveCompletedEventHandler cur;
                do {
                    cur = e;
                    KS2_CustomerSaveCompletedEventHandler n = (KS2_CustomerSaveCompletedEventHandler) System.Delegate.Remove(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.bri, n, cur);
                } while (e != cur);
            }
        }
        
        /// <summary>
        /// Completion notice for KS2_CustomerFind, backed by brj with the same loop.
        /// </summary>
        public event KS2_CustomerFindCompletedEventHandler KS2_CustomerFindCompleted {
            add {
                KS2_CustomerFindCompletedEventHandler e = this.brj;
                KS2_CustomerFindCompletedEventHandler cur;
                do {
                    cur = e;
                    KS2_CustomerFindCompletedEventHandler n = (KS2_CustomerFindCompletedEventHandler) System.Delegate.Combine(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.brj, n, cur);
                } while (e != cur);
            }
            remove {
                KS2_CustomerFindCompletedEventHandler e = this.brj;
                KS2_CustomerFindCompletedEventHandler cur;
                do {
                    cur = e;
                    KS2_CustomerFindCompletedEventHandler n = (KS2_CustomerFindCompletedEventHandler) System.Delegate.Remove(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.brj, n, cur);
                } while (e != cur);
            }
        }
        
        /// <summary>
        /// Completion notice for KS2_CustomerFindAccessControl, backed by brk with the same loop.
        /// </summary>
        public event KS2_CustomerFindAccessControlCompletedEventHandler KS2_CustomerFindAccessControlCompleted {
            add {
                KS2_CustomerFindAccessControlCompletedEventHandler e = this.brk;
                KS2_CustomerFindAccessControlCompletedEventHandler cur;
                do {
                    cur = e;
                    KS2_CustomerFindAccessControlCompletedEventHandler n = (KS2_CustomerFindAccessControlCompletedEventHandler) System.Delegate.Combine(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.brk, n, cur);
                } while (e != cur);
            }
            remove {
                KS2_CustomerFindAccessControlCompletedEventHandler e = this.brk;
                KS2_CustomerFindAccessControlCompletedEventHandler cur;
                do {
                    cur = e;
                    KS2_CustomerFindAccessControlCompletedEventHandler n = (KS2_CustomerFindAccessControlCompletedEventHandler) System.Delegate.Remove(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.brk, n, cur);
                } while (e != cur);
            }
        }
        
        /// <summary>
        /// Completion notice for KS2_CustomerGetRightCustomer, backed by brl with the same loop.
        /// </summary>
        public event KS2_CustomerGetRightCustomerCompletedEventHandler KS2_CustomerGetRightCustomerCompleted {
            add {
                KS2_CustomerGetRightCustomerCompletedEventHandler e = this.brl;
                KS2_CustomerGetRightCustomerCompletedEventHandler cur;
                do {
                    cur = e;
                    KS2_CustomerGetRightCustomerCompletedEventHandler n = (KS2_CustomerGetRightCustomerCompletedEventHandler) System.Delegate.Combine(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.brl, n, cur);
                } while (e != cur);
            }
            remove {
                KS2_CustomerGetRightCustomerCompletedEventHandler e = this.brl;
                KS2_CustomerGetRightCustomerCompletedEventHandler cur;
                do {
                    cur = e;
                    KS2_CustomerGetRightCustomerCompletedEventHandler n = (KS2_CustomerGetRightCustomerCompletedEventHandler) System.Delegate.Remove(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.brl, n, cur);
                } while (e != cur);
            }
        }
        
        /// <summary>
        /// Completion notice for KS2_CustomerReNoticeSelectByID, backed by brm with the same loop.
        /// </summary>
        public event KS2_CustomerReNoticeSelectByIDCompletedEventHandler KS2_CustomerReNoticeSelectByIDCompleted {
            add {
                KS2_CustomerReNoticeSelectByIDCompletedEventHandler e = this.brm;
                KS2_CustomerReNoticeSelectByIDCompletedEventHandler cur;
                do {
                    cur = e;
                    KS2_CustomerReNoticeSelectByIDCompletedEventHandler n = (KS2_CustomerReNoticeSelectByIDCompletedEventHandler) System.Delegate.Combine(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.brm, n, cur);
                } while (e != cur);
            }
            remove {
                KS2_CustomerReNoticeSelectByIDCompletedEventHandler e = this.brm;
                KS2_CustomerReNoticeSelectByIDCompletedEventHandler cur;
                do {
                    cur = e;
                    KS2_CustomerReNoticeSelectByIDCompletedEventHandler n = (KS2_CustomerReNoticeSelectByIDCompletedEventHandler) System.Delegate.Remove(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.brm, n, cur);
                } while (e != cur);
            }
        }
        
        /// <summary>
        /// Completion notice for KS2_CustomerReNoticeDeleteByID, backed by brn with the same loop.
        /// </summary>
        public event KS2_CustomerReNoticeDeleteByIDCompletedEventHandler KS2_CustomerReNoticeDeleteByIDCompleted {
            add {
                KS2_CustomerReNoticeDeleteByIDCompletedEventHandler e = this.brn;
                KS2_CustomerReNoticeDeleteByIDCompletedEventHandler cur;
                do {
                    cur = e;
                    KS2_CustomerReNoticeDeleteByIDCompletedEventHandler n = (KS2_CustomerReNoticeDeleteByIDCompletedEventHandler) System.Delegate.Combine(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.brn, n, cur);
                } while (e != cur);
            }
            remove {
                KS2_CustomerReNoticeDeleteByIDCompletedEventHandler e = this.brn;
                KS2_CustomerReNoticeDeleteByIDCompletedEventHandler cur;
                do {
                    cur = e;
                    KS2_CustomerReNoticeDeleteByIDCompletedEventHandler n = (KS2_CustomerReNoticeDeleteByIDCompletedEventHandler) System.Delegate.Remove(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.brn, n, cur);
                } while (e != cur);
            }
        }
        
        /// <summary>
        /// Completion notice for KS2_CustomerReNoticeSave, backed by bro. Each event must keep its
        /// own field, because sharing one would mix the handler lists of different calls.
        /// </summary>
        public event KS2_CustomerReNoticeSaveCompletedEventHandler KS2_CustomerReNoticeSaveCompleted {
            add {
                KS2_CustomerReNoticeSaveCompletedEventHandler e = this.bro;
                KS2_CustomerReNoticeSaveCompletedEventHandler cur;
                do {
                    cur = e;
                    KS2_CustomerReNoticeSaveCompletedEventHandler n = (KS2_CustomerReNoticeSaveCompletedEventHandler) System.Delegate.Combine(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.bro, n, cur);
                } while (e != cur);
            }
            remove {
                KS2_CustomerReNoticeSaveCompletedEventHandler e = this.bro;
                KS2_CustomerReNoticeSaveCompletedEventHandler cur;
                do {
                    cur = e;
                    // If a handler was added twice, one removal still leaves one copy in the list.
                    KS2_CustomerReNoticeSaveCompletedEventHandler n = (KS2_CustomerReNoticeSaveCompletedEventHandler) System.Delegate.Remove(cur, value);
                    e = System.Threading.Interlocked.CompareExchange(ref this.bro, n, cur);
                } while (e != cur);
            }
        }
    }
}
