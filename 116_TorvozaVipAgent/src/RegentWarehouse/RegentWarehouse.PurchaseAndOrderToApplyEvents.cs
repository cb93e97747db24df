/*
 * Keeps the subscriber lists for a set of completion notifications on a SOAP HTTP client proxy,
 * covering purchase, purchase-receipt, order-to-apply and order-to-purchase operations. Each
 * notification pairs one private delegate field with a public event whose add and remove accessors
 * rebuild that field through Delegate.Combine and Delegate.Remove, so the field is the whole state
 * for that event. No accessor touches another event's field, so subscribing to one notification
 * never changes who hears another. A field stays null until its first handler is added and returns
 * to null once its last handler is removed.
 */
namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Backing field for PurchaseSelectGoodsForPureceiptCompleted. Like every field in this
        /// list, it holds the combined multicast delegate of all current subscribers and starts as
        /// null. Each add or remove replaces it with a new delegate instance rather than changing
        /// it in place, since delegates are immutable.
        /// </summary>
        private PurchaseSelectGoodsForPureceiptCompletedEventHandler PurchaseSelectGoodsForPureceiptCompletedEvent;
        
        /// <summary>
        /// Written only by the PurchaseSelectDetailForPureceiptCompleted accessors, so anything
        /// that reads it must allow for null when nobody is subscribed.
        /// </summary>
        private PurchaseSelectDetailForPureceiptCompletedEventHandler PurchaseSelectDetailForPureceiptCompletedEvent;
        
        private PurchaseSelectGoodsForArrivalCompletedEventHandler PurchaseSelectGoodsForArrivalCompletedEvent;
        
        private PurchaseSelectDetailForArrivalCompletedEventHandler PurchaseSelectDetailForArrivalCompletedEvent;
        
        private PurchaseSelectGoodsForShopTinCompletedEventHandler PurchaseSelectGoodsForShopTinCompletedEvent;
        
        private PurchaseSelectDetailForShopTinCompletedEventHandler PurchaseSelectDetailForShopTinCompletedEvent;
        
        private PurchaseSelectGoodsForPuRenoticeCompletedEventHandler PurchaseSelectGoodsForPuRenoticeCompletedEvent;
        
        private PurchaseSelectDetailForPuRenoticeCompletedEventHandler PurchaseSelectDetailForPuRenoticeCompletedEvent;
        
        /// <summary>
        /// The export, JiZhang and label fields each back a single event and share no handler list
        /// with the select-goods and select-detail pairs above.
        /// </summary>
        private PurchaseExportBarcodeDetailCompletedEventHandler PurchaseExportBarcodeDetailCompletedEvent;
        
        private PurchaseJiZhangCompletedEventHandler PurchaseJiZhangCompletedEvent;
        
        private PurchaseGetPurchaseGoodsLabelDetailCompletedEventHandler PurchaseGetPurchaseGoodsLabelDetailCompletedEvent;
        
        private PurchaseBuildGoodsLabelCompletedEventHandler PurchaseBuildGoodsLabelCompletedEvent;
        
        /// <summary>
        /// The three PuReceipt fields are independent, so an empty list on one says nothing about
        /// the others.
        /// </summary>
        private PuReceiptSelectAllCompletedEventHandler PuReceiptSelectAllCompletedEvent;
        
        private PuReceiptSelectAllByRightCompletedEventHandler PuReceiptSelectAllByRightCompletedEvent;
        
        private PuReceiptSelectByIDCompletedEventHandler PuReceiptSelectByIDCompletedEvent;
        
        /// <summary>
        /// One field per OrderToApply notification, each null until a handler is attached.
        /// </summary>
        private OrderToApplySelectOrdersCompletedEventHandler OrderToApplySelectOrdersCompletedEvent;
        
        private OrderToApplyCalculateCompletedEventHandler OrderToApplyCalculateCompletedEvent;
        
        private OrderToApplyBuildApplyCompletedEventHandler OrderToApplyBuildApplyCompletedEvent;
        
        private OrderToApplyCheckOrderAndWarehouseSameCompanyCompletedEventHandler OrderToApplyCheckOrderAndWarehouseSameCompanyCompletedEvent;
        
        /// <summary>
        /// The OrderToPurchasePM select, calculate and build fields keep separate handler lists
        /// even though their names share a prefix.
        /// </summary>
        private OrderToPurchasePMSelectOrdersCompletedEventHandler OrderToPurchasePMSelectOrdersCompletedEvent;
        
        private OrderToPurchasePMCalculateCompletedEventHandler OrderToPurchasePMCalculateCompletedEvent;
        
        private OrderToPurchasePMBuildPurchaseCompletedEventHandler OrderToPurchasePMBuildPurchaseCompletedEvent;
        
        /// <summary>
        /// The SM prefix has only a select-orders field, unlike the PM prefix above, which also has
        /// calculate and build fields.
        /// </summary>
        private OrderToPurchaseSMSelectOrdersCompletedEventHandler OrderToPurchaseSMSelectOrdersCompletedEvent;
        
        /// <summary>
        /// Explicit accessors replace the compiler-generated ones, so subscription goes straight
        /// through the private field declared above and the event itself stores nothing.
        /// </summary>
        public event PurchaseSelectGoodsForPureceiptCompletedEventHandler PurchaseSelectGoodsForPureceiptCompleted {
            add {
                // Delegate.Combine returns value when the field is still null, and returns the
                // field when value is null, so neither the first subscription nor a null
                // subscription needs a special case. The cast is required because Combine returns
                // the base Delegate type.
                this.PurchaseSelectGoodsForPureceiptCompletedEvent = ((PurchaseSelectGoodsForPureceiptCompletedEventHandler)(System.Delegate.Combine(this.PurchaseSelectGoodsForPureceiptCompletedEvent, value)));
            }
            remove {
                // Delegate.Remove drops the last occurrence of value from the invocation list.
                // Removing a handler that was never added leaves the field as it was, and removing
                // the only handler sets the field back to null.
                this.PurchaseSelectGoodsForPureceiptCompletedEvent = ((PurchaseSelectGoodsForPureceiptCompletedEventHandler)(System.Delegate.Remove(this.PurchaseSelectGoodsForPureceiptCompletedEvent, value)));
            }
        }
        
        /// <summary>
        /// Adding the same handler twice keeps both entries. After adding A, then B, then A again,
        /// the list is A, B, A and A runs twice per invocation; one removal of A leaves A, B.
        /// </summary>
        public event PurchaseSelectDetailForPureceiptCompletedEventHandler PurchaseSelectDetailForPureceiptCompleted {
            add {
                this.PurchaseSelectDetailForPureceiptCompletedEvent = ((PurchaseSelectDetailForPureceiptCompletedEventHandler)(System.Delegate.Combine(this.PurchaseSelectDetailForPureceiptCompletedEvent, value)));
            }
            remove {
                this.PurchaseSelectDetailForPureceiptCompletedEvent = ((PurchaseSelectDetailForPureceiptCompletedEventHandler)(System.Delegate.Remove(this.PurchaseSelectDetailForPureceiptCompletedEvent, value)));
            }
        }
        
        /// <summary>
        /// Handlers in a combined delegate run in the order they were added, so a handler attached
        /// here earlier is invoked before one attached later.
        /// </summary>
        public event PurchaseSelectGoodsForArrivalCompletedEventHandler PurchaseSelectGoodsForArrivalCompleted {
            add {
                this.PurchaseSelectGoodsForArrivalCompletedEvent = ((PurchaseSelectGoodsForArrivalCompletedEventHandler)(System.Delegate.Combine(this.PurchaseSelectGoodsForArrivalCompletedEvent, value)));
            }
            remove {
                this.PurchaseSelectGoodsForArrivalCompletedEvent = ((PurchaseSelectGoodsForArrivalCompletedEventHandler)(System.Delegate.Remove(this.PurchaseSelectGoodsForArrivalCompletedEvent, value)));
            }
        }
        
        /// <summary>
        /// Removing a multicast value succeeds only when its whole invocation list appears as a
        /// contiguous run in the field. With the field A, B, C, removing the combination of A and B
        /// leaves C, while removing the combination of A and C leaves all three.
        /// </summary>
        public event PurchaseSelectDetailForArrivalCompletedEventHandler PurchaseSelectDetailForArrivalCompleted {
            add {
                this.PurchaseSelectDetailForArrivalCompletedEvent = ((PurchaseSelectDetailForArrivalCompletedEventHandler)(System.Delegate.Combine(this.PurchaseSelectDetailForArrivalCompletedEvent, value)));
            }
            remove {
                this.PurchaseSelectDetailForArrivalCompletedEvent = ((PurchaseSelectDetailForArrivalCompletedEventHandler)(System.Delegate.Remove(this.PurchaseSelectDetailForArrivalCompletedEvent, value)));
            }
        }
        
        /// <summary>
        /// Subscribing the same method on two different object instances gives two distinct
        /// entries, because delegate equality compares both the target and the method.
        /// </summary>
        public event PurchaseSelectGoodsForShopTinCompletedEventHandler PurchaseSelectGoodsForShopTinCompleted {
            add {
                this.PurchaseSelectGoodsForShopTinCompletedEvent = ((PurchaseSelectGoodsForShopTinCompletedEventHandler)(System.Delegate.Combine(this.PurchaseSelectGoodsForShopTinCompletedEvent, value)));
            }
            remove {
                this.PurchaseSelectGoodsForShopTinCompletedEvent = ((PurchaseSelectGoodsForShopTinCompletedEventHandler)(System.Delegate.Remove(this.PurchaseSelectGoodsForShopTinCompletedEvent, value)));
            }
        }
        
        /// <summary>
        /// A new delegate built from the same instance and method as an earlier subscription is
        /// equal to it. It can therefore be passed to remove even though it is not the object that
        /// was added.
        /// </summary>
        public event PurchaseSelectDetailForShopTinCompletedEventHandler PurchaseSelectDetailForShopTinCompleted {
            add {
                this.PurchaseSelectDetailForShopTinCompletedEvent = ((PurchaseSelectDetailForShopTinCompletedEventHandler)(System.Delegate.Combine(this.PurchaseSelectDetailForShopTinCompletedEvent, value)));
            }
            remove {
                this.PurchaseSelectDetailForShopTinCompletedEvent = ((PurchaseSelectDetailForShopTinCompletedEventHandler)(System.Delegate.Remove(this.PurchaseSelectDetailForShopTinCompletedEvent, value)));
            }
        }
        
        /// <summary>
        /// Because the field is reassigned rather than mutated, a copy of the delegate taken before
        /// an add or remove keeps its old handler list.
        /// </summary>
        public event PurchaseSelectGoodsForPuRenoticeCompletedEventHandler PurchaseSelectGoodsForPuRenoticeCompleted {
            add {
                this.PurchaseSelectGoodsForPuRenoticeCompletedEvent = ((PurchaseSelectGoodsForPuRenoticeCompletedEventHandler)(System.Delegate.Combine(this.PurchaseSelectGoodsForPuRenoticeCompletedEvent, value)));
            }
            remove {
                this.PurchaseSelectGoodsForPuRenoticeCompletedEvent = ((PurchaseSelectGoodsForPuRenoticeCompletedEventHandler)(System.Delegate.Remove(this.PurchaseSelectGoodsForPuRenoticeCompletedEvent, value)));
            }
        }
        
        public event PurchaseSelectDetailForPuRenoticeCompletedEventHandler PurchaseSelectDetailForPuRenoticeCompleted {
            add {
                this.PurchaseSelectDetailForPuRenoticeCompletedEvent = ((PurchaseSelectDetailForPuRenoticeCompletedEventHandler)(System.Delegate.Combine(this.PurchaseSelectDetailForPuRenoticeCompletedEvent, value)));
            }
            remove {
                this.PurchaseSelectDetailForPuRenoticeCompletedEvent = ((PurchaseSelectDetailForPuRenoticeCompletedEventHandler)(System.Delegate.Remove(this.PurchaseSelectDetailForPuRenoticeCompletedEvent, value)));
            }
        }
        
        /// <summary>
        /// Unsubscribing after every handler has gone is harmless: Remove on a null field returns
        /// null, so the field stays null.
        /// </summary>
        public event PurchaseExportBarcodeDetailCompletedEventHandler PurchaseExportBarcodeDetailCompleted {
            add {
                this.PurchaseExportBarcodeDetailCompletedEvent = ((PurchaseExportBarcodeDetailCompletedEventHandler)(System.Delegate.Combine(this.PurchaseExportBarcodeDetailCompletedEvent, value)));
            }
            remove {
                this.PurchaseExportBarcodeDetailCompletedEvent = ((PurchaseExportBarcodeDetailCompletedEventHandler)(System.Delegate.Remove(this.PurchaseExportBarcodeDetailCompletedEvent, value)));
            }
        }
        
        /// <summary>
        /// Passing null to remove leaves the field unchanged, because Delegate.Remove returns the
        /// source when value is null.
        /// </summary>
        public event PurchaseJiZhangCompletedEventHandler PurchaseJiZhangCompleted {
            add {
                this.PurchaseJiZhangCompletedEvent = ((PurchaseJiZhangCompletedEventHandler)(System.Delegate.Combine(this.PurchaseJiZhangCompletedEvent, value)));
            }
            remove {
                this.PurchaseJiZhangCompletedEvent = ((PurchaseJiZhangCompletedEventHandler)(System.Delegate.Remove(this.PurchaseJiZhangCompletedEvent, value)));
            }
        }
        
        /// <summary>
        /// The cast after Combine matches the field's type, since both operands are
        /// PurchaseGetPurchaseGoodsLabelDetailCompletedEventHandler or null. Combine throws
        /// ArgumentException only when the two delegate types differ.
        /// </summary>
        public event PurchaseGetPurchaseGoodsLabelDetailCompletedEventHandler PurchaseGetPurchaseGoodsLabelDetailCompleted {
            add {
                this.PurchaseGetPurchaseGoodsLabelDetailCompletedEvent = ((PurchaseGetPurchaseGoodsLabelDetailCompletedEventHandler)(System.Delegate.Combine(this.PurchaseGetPurchaseGoodsLabelDetailCompletedEvent, value)));
            }
            remove {
                this.PurchaseGetPurchaseGoodsLabelDetailCompletedEvent = ((PurchaseGetPurchaseGoodsLabelDetailCompletedEventHandler)(System.Delegate.Remove(this.PurchaseGetPurchaseGoodsLabelDetailCompletedEvent, value)));
            }
        }
        
        /// <summary>
        /// Each subscription copies the existing invocation list into a new delegate, so the work
        /// per add grows with the number of handlers already attached.
        /// </summary>
        public event PurchaseBuildGoodsLabelCompletedEventHandler PurchaseBuildGoodsLabelCompleted {
            add {
                this.PurchaseBuildGoodsLabelCompletedEvent = ((PurchaseBuildGoodsLabelCompletedEventHandler)(System.Delegate.Combine(this.PurchaseBuildGoodsLabelCompletedEvent, value)));
            }
            remove {
                this.PurchaseBuildGoodsLabelCompletedEvent = ((PurchaseBuildGoodsLabelCompletedEventHandler)(System.Delegate.Remove(this.PurchaseBuildGoodsLabelCompletedEvent, value)));
            }
        }
        
        /// <summary>
        /// The select-all and select-all-by-right notifications are separate events, so a handler
        /// meant for both must be attached to each.
        /// </summary>
        public event PuReceiptSelectAllCompletedEventHandler PuReceiptSelectAllCompleted {
            add {
                this.PuReceiptSelectAllCompletedEvent = ((PuReceiptSelectAllCompletedEventHandler)(System.Delegate.Combine(this.PuReceiptSelectAllCompletedEvent, value)));
            }
            remove {
                this.PuReceiptSelectAllCompletedEvent = ((PuReceiptSelectAllCompletedEventHandler)(System.Delegate.Remove(this.PuReceiptSelectAllCompletedEvent, value)));
            }
        }
        
        public event PuReceiptSelectAllByRightCompletedEventHandler PuReceiptSelectAllByRightCompleted {
            add {
                this.PuReceiptSelectAllByRightCompletedEvent = ((PuReceiptSelectAllByRightCompletedEventHandler)(System.Delegate.Combine(this.PuReceiptSelectAllByRightCompletedEvent, value)));
            }
            remove {
                this.PuReceiptSelectAllByRightCompletedEvent = ((PuReceiptSelectAllByRightCompletedEventHandler)(System.Delegate.Remove(this.PuReceiptSelectAllByRightCompletedEvent, value)));
            }
        }
        
        /// <summary>
        /// The same handler may be attached to several of these events. Each event's field keeps
        /// its own entry, and removing the handler from one leaves the others subscribed.
        /// </summary>
        public event PuReceiptSelectByIDCompletedEventHandler PuReceiptSelectByIDCompleted {
            add {
                this.PuReceiptSelectByIDCompletedEvent = ((PuReceiptSelectByIDCompletedEventHandler)(System.Delegate.Combine(this.PuReceiptSelectByIDCompletedEvent, value)));
            }
            remove {
                this.PuReceiptSelectByIDCompletedEvent = ((PuReceiptSelectByIDCompletedEventHandler)(System.Delegate.Remove(this.PuReceiptSelectByIDCompletedEvent, value)));
            }
        }
        
        /// <summary>
        /// The accessors for the four OrderToApply events neither check nor enforce any order
        /// between select, calculate, build and company-check subscriptions.
        /// </summary>
        public event OrderToApplySelectOrdersCompletedEventHandler OrderToApplySelectOrdersCompleted {
            add {
                this.OrderToApplySelectOrdersCompletedEvent = ((OrderToApplySelectOrdersCompletedEventHandler)(System.Delegate.Combine(this.OrderToApplySelectOrdersCompletedEvent, value)));
            }
            remove {
                this.OrderToApplySelectOrdersCompletedEvent = ((OrderToApplySelectOrdersCompletedEventHandler)(System.Delegate.Remove(this.OrderToApplySelectOrdersCompletedEvent, value)));
            }
        }
        
        public event OrderToApplyCalculateCompletedEventHandler OrderToApplyCalculateCompleted {
            add {
                this.OrderToApplyCalculateCompletedEvent = ((OrderToApplyCalculateCompletedEventHandler)(System.Delegate.Combine(this.OrderToApplyCalculateCompletedEvent, value)));
            }
            remove {
                this.OrderToApplyCalculateCompletedEvent = ((OrderToApplyCalculateCompletedEventHandler)(System.Delegate.Remove(this.OrderToApplyCalculateCompletedEvent, value)));
            }
        }
        
        public event OrderToApplyBuildApplyCompletedEventHandler OrderToApplyBuildApplyCompleted {
            add {
                this.OrderToApplyBuildApplyCompletedEvent = ((OrderToApplyBuildApplyCompletedEventHandler)(System.Delegate.Combine(this.OrderToApplyBuildApplyCompletedEvent, value)));
            }
            remove {
                this.OrderToApplyBuildApplyCompletedEvent = ((OrderToApplyBuildApplyCompletedEventHandler)(System.Delegate.Remove(this.OrderToApplyBuildApplyCompletedEvent, value)));
            }
        }
        
        /// <summary>
        /// The event, the field and the delegate type must all be named identically in both
        /// accessors. Otherwise handlers would land in a different notification's list, or the cast
        /// would not match.
        /// </summary>
        public event OrderToApplyCheckOrderAndWarehouseSameCompanyCompletedEventHandler OrderToApplyCheckOrderAndWarehouseSameCompanyCompleted {
            add {
                this.OrderToApplyCheckOrderAndWarehouseSameCompanyCompletedEvent = ((OrderToApplyCheckOrderAndWarehouseSameCompanyCompletedEventHandler)(System.Delegate.Combine(this.OrderToApplyCheckOrderAndWarehouseSameCompanyCompletedEvent, value)));
            }
            remove {
                this.OrderToApplyCheckOrderAndWarehouseSameCompanyCompletedEvent = ((OrderToApplyCheckOrderAndWarehouseSameCompanyCompletedEventHandler)(System.Delegate.Remove(this.OrderToApplyCheckOrderAndWarehouseSameCompanyCompletedEvent, value)));
            }
        }
        
        public event OrderToPurchasePMSelectOrdersCompletedEventHandler OrderToPurchasePMSelectOrdersCompleted {
            add {
                this.OrderToPurchasePMSelectOrdersCompletedEvent = ((OrderToPurchasePMSelectOrdersCompletedEventHandler)(System.Delegate.Combine(this.OrderToPurchasePMSelectOrdersCompletedEvent, value)));
            }
            remove {
                this.OrderToPurchasePMSelectOrdersCompletedEvent = ((OrderToPurchasePMSelectOrdersCompletedEventHandler)(System.Delegate.Remove(this.OrderToPurchasePMSelectOrdersCompletedEvent, value)));
            }
        }
        
        /// <summary>
        /// The PM calculate event follows the same Combine and Remove path as the OrderToApply
        /// events, writing only OrderToPurchasePMCalculateCompletedEvent.
        /// </summary>
        public event OrderToPurchasePMCalculateCompletedEventHandler OrderToPurchasePMCalculateCompleted {
            add {
                this.OrderToPurchasePMCalculateCompletedEvent = ((OrderToPurchasePMCalculateCompletedEventHandler)(System.Delegate.Combine(this.OrderToPurchasePMCalculateCompletedEvent, value)));
            }
            remove {
                this.OrderToPurchasePMCalculateCompletedEvent = ((OrderToPurchasePMCalculateCompletedEventHandler)(System.Delegate.Remove(this.OrderToPurchasePMCalculateCompletedEvent, value)));
            }
        }

        /// <summary>
        /// The build-purchase handlers are kept apart from the PM select and calculate lists, so
        /// detaching from build does not affect those lists.
        /// </summary>
        public event OrderToPurchasePMBuildPurchaseCompletedEventHandler OrderToPurchasePMBuildPurchaseCompleted {
            add {
                this.OrderToPurchasePMBuildPurchaseCompletedEvent = ((OrderToPurchasePMBuildPurchaseCompletedEventHandler)(System.Delegate.Combine(this.OrderToPurchasePMBuildPurchaseCompletedEvent, value)));
            }
            remove {
                this.OrderToPurchasePMBuildPurchaseCompletedEvent = ((OrderToPurchasePMBuildPurchaseCompletedEventHandler)(System.Delegate.Remove(this.OrderToPurchasePMBuildPurchaseCompletedEvent, value)));
            }
        }

        /// <summary>
        /// The SM select-orders event is the only SM event, matching the single SM field declared
        /// above.
        /// </summary>
        public event OrderToPurchaseSMSelectOrdersCompletedEventHandler OrderToPurchaseSMSelectOrdersCompleted {
            add {
                this.OrderToPurchaseSMSelectOrdersCompletedEvent = ((OrderToPurchaseSMSelectOrdersCompletedEventHandler)(System.Delegate.Combine(this.OrderToPurchaseSMSelectOrdersCompletedEvent, value)));
            }
            remove {
                this.OrderToPurchaseSMSelectOrdersCompletedEvent = ((OrderToPurchaseSMSelectOrdersCompletedEventHandler)(System.Delegate.Remove(this.OrderToPurchaseSMSelectOrdersCompletedEvent, value)));
            }
        }
    }
}
