/*
 * Declares one part of the partial RegentWarehouse class, which derives from
 * SoapHttpClientProtocol, the library base for XML web service client proxies: twenty-four private
 * delegate fields and the twenty-four public events that expose them. Each event's add accessor
 * combines a subscriber into its own field with +=, and its remove accessor takes the subscriber
 * out with -=, so the field holds the whole handler list. A field is null until its first add and
 * goes back to null once its last handler is removed. Other code in the class that notifies
 * subscribers has to read these fields, because C# does not allow an event with explicit accessors
 * to be invoked by its name.
 */
namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Web;
    using System.Web.Services.Description;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Backing store for the first event below; in this part, only the matching add and remove
        /// accessors write it, so it holds the handlers that have been subscribed and not yet
        /// removed.
        /// </summary>
        private DealereturnPuReNoticeIDIsBeQuotedCompletedEventHandler DealereturnPuReNoticeIDIsBeQuotedCompletedEvent;
        
        /// <summary>
        /// This field is null while nothing is subscribed, as is every field here, so any code that
        /// raises it must test for null or use ?.Invoke to avoid a NullReferenceException.
        /// </summary>
        private DealereturnSelectByIDForPureceiptCompletedEventHandler DealereturnSelectByIDForPureceiptCompletedEvent;
        
        private DealereturnSelectForPureceiptCompletedEventHandler DealereturnSelectForPureceiptCompletedEvent;
        
        private DealereturnJiZhangShopReturnCompletedEventHandler DealereturnJiZhangShopReturnCompletedEvent;
        
        private DealereturnSelectDealereturnGoodsDetailCompletedEventHandler DealereturnSelectDealereturnGoodsDetailCompletedEvent;
        
        /// <summary>
        /// Fields and events pair one to one: each private field carries its event's name plus the
        /// suffix Event, which keeps the field distinct from the event member itself.
        /// </summary>
        private DealereturnGetDealereturnAndRenoticeDifferenceCompletedEventHandler DealereturnGetDealereturnAndRenoticeDifferenceCompletedEvent;
        
        private DealereturnRenoticeExistGoodsColorLongSizeCompletedEventHandler DealereturnRenoticeExistGoodsColorLongSizeCompletedEvent;
        
        private DealereturnRenoticeExistGoodsCompletedEventHandler DealereturnRenoticeExistGoodsCompletedEvent;
        
        private DealereturnSelectGoodsLabelDataByIDCompletedEventHandler DealereturnSelectGoodsLabelDataByIDCompletedEvent;
        
        /// <summary>
        /// The Delivery group starts here; the fifteen fields from this one to the last follow the
        /// same pattern as the nine Dealereturn fields above.
        /// </summary>
        private DeliverySelectAllCompletedEventHandler DeliverySelectAllCompletedEvent;
        
        private DeliverySelectAllByRightCompletedEventHandler DeliverySelectAllByRightCompletedEvent;
        
        private DeliverySelectByIDCompletedEventHandler DeliverySelectByIDCompletedEvent;
        
        private DeliveryDeleteByIDCompletedEventHandler DeliveryDeleteByIDCompletedEvent;
        
        /// <summary>
        /// This field holds a multicast delegate, so invoking it runs the handlers in subscription
        /// order; if one handler throws, the handlers after it in the list are not called.
        /// </summary>
        private DeliverySaveCompletedEventHandler DeliverySaveCompletedEvent;
        
        private DeliveryFindCompletedEventHandler DeliveryFindCompletedEvent;
        
        private DeliveryPostCompletedEventHandler DeliveryPostCompletedEvent;
        
        private DeliveryJiZhangCompletedEventHandler DeliveryJiZhangCompletedEvent;
        
        private DeliveryGetPrintDataByIDCompletedEventHandler DeliveryGetPrintDataByIDCompletedEvent;
        
        private DeliverySelectForPureceipt2CompletedEventHandler DeliverySelectForPureceipt2CompletedEvent;
        
        private DeliverySelectForPureceipt2ExCompletedEventHandler DeliverySelectForPureceipt2ExCompletedEvent;
        
        /// <summary>
        /// GetDeliveryCount is the only name in this group that does not begin with Delivery; its
        /// field and event still pair by the same suffix rule.
        /// </summary>
        private GetDeliveryCountCompletedEventHandler GetDeliveryCountCompletedEvent;
        
        private DeliveryStockWorkFindCompletedEventHandler DeliveryStockWorkFindCompletedEvent;
        
        private DeliveryStockWorkIsBillCompleteCompletedEventHandler DeliveryStockWorkIsBillCompleteCompletedEvent;
        
        /// <summary>
        /// Last of the twenty-four fields; a new operation's event needs its own field here and its
        /// own event block below, both of the same delegate type.
        /// </summary>
        private DeliveryStockWorkDeleteBillCompletedEventHandler DeliveryStockWorkDeleteBillCompletedEvent;
        
        /// <remarks/>
        public event DealereturnPuReNoticeIDIsBeQuotedCompletedEventHandler DealereturnPuReNoticeIDIsBeQuotedCompleted {
            // The add accessor receives the subscriber as value; += on a delegate field calls
            // Delegate.Combine, which builds a new list instead of changing the old one, so a copy
            // read earlier keeps its old handlers.
            add {
                // Adding a null value leaves the field unchanged, while adding the same handler
                // twice stores it twice, so it then runs twice each time the field is raised.
                this.DealereturnPuReNoticeIDIsBeQuotedCompletedEvent += value;
            }
            // The remove accessor must name the same field as add; otherwise -= would act on a
            // list the subscriber was never put in.
            remove {
                // -= calls Delegate.Remove, which drops the last matching entry: with handlers A,
                // B, A subscribed, removing A leaves A, B. Removing an absent handler changes
                // nothing, and removing the only handler sets the field back to null.
                this.DealereturnPuReNoticeIDIsBeQuotedCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event DealereturnSelectByIDForPureceiptCompletedEventHandler DealereturnSelectByIDForPureceiptCompleted {
            add {
                this.DealereturnSelectByIDForPureceiptCompletedEvent += value;
            }
            remove {
                this.DealereturnSelectByIDForPureceiptCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event DealereturnSelectForPureceiptCompletedEventHandler DealereturnSelectForPureceiptCompleted {
            add {
                this.DealereturnSelectForPureceiptCompletedEvent += value;
            }
            remove {
                this.DealereturnSelectForPureceiptCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event DealereturnJiZhangShopReturnCompletedEventHandler DealereturnJiZhangShopReturnCompleted {
            add {
                // Same += pattern; a subscriber to DealereturnJiZhangShopReturnCompleted is
                // affected by no other operation, since each event reads and writes only its own
                // field.
                this.DealereturnJiZhangShopReturnCompletedEvent += value;
            }
            remove {
                this.DealereturnJiZhangShopReturnCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event DealereturnSelectDealereturnGoodsDetailCompletedEventHandler DealereturnSelectDealereturnGoodsDetailCompleted {
            add {
                this.DealereturnSelectDealereturnGoodsDetailCompletedEvent += value;
            }
            remove {
                this.DealereturnSelectDealereturnGoodsDetailCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event DealereturnGetDealereturnAndRenoticeDifferenceCompletedEventHandler DealereturnGetDealereturnAndRenoticeDifferenceCompleted {
            add {
                this.DealereturnGetDealereturnAndRenoticeDifferenceCompletedEvent += value;
            }
            remove {
                this.DealereturnGetDealereturnAndRenoticeDifferenceCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event DealereturnRenoticeExistGoodsColorLongSizeCompletedEventHandler DealereturnRenoticeExistGoodsColorLongSizeCompleted {
            add {
                this.DealereturnRenoticeExistGoodsColorLongSizeCompletedEvent += value;
            }
            remove {
                this.DealereturnRenoticeExistGoodsColorLongSizeCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event DealereturnRenoticeExistGoodsCompletedEventHandler DealereturnRenoticeExistGoodsCompleted {
            add {
                // Subscriptions to DealereturnRenoticeExistGoodsCompleted and
                // DealereturnRenoticeExistGoodsColorLongSizeCompleted are separate, so adding to
                // one does not add to the other despite the shared prefix.
                this.DealereturnRenoticeExistGoodsCompletedEvent += value;
            }
            remove {
                this.DealereturnRenoticeExistGoodsCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event DealereturnSelectGoodsLabelDataByIDCompletedEventHandler DealereturnSelectGoodsLabelDataByIDCompleted {
            add {
                this.DealereturnSelectGoodsLabelDataByIDCompletedEvent += value;
            }
            remove {
                this.DealereturnSelectGoodsLabelDataByIDCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event DeliverySelectAllCompletedEventHandler DeliverySelectAllCompleted {
            // DeliverySelectAllCompleted and DeliverySelectAllByRightCompleted below use separate
            // fields, so a handler must be added to each event it should hear.
            add {
                this.DeliverySelectAllCompletedEvent += value;
            }
            remove {
                this.DeliverySelectAllCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event DeliverySelectAllByRightCompletedEventHandler DeliverySelectAllByRightCompleted {
            add {
                this.DeliverySelectAllByRightCompletedEvent += value;
            }
            remove {
                this.DeliverySelectAllByRightCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event DeliverySelectByIDCompletedEventHandler DeliverySelectByIDCompleted {
            add {
                this.DeliverySelectByIDCompletedEvent += value;
            }
            remove {
                this.DeliverySelectByIDCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event DeliveryDeleteByIDCompletedEventHandler DeliveryDeleteByIDCompleted {
            add {
                // The handler list lives on this proxy instance, so a subscription made on one
                // RegentWarehouse object is not seen by another instance.
                this.DeliveryDeleteByIDCompletedEvent += value;
            }
            remove {
                this.DeliveryDeleteByIDCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event DeliverySaveCompletedEventHandler DeliverySaveCompleted {
            add {
                this.DeliverySaveCompletedEvent += value;
            }
            remove {
                this.DeliverySaveCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event DeliveryFindCompletedEventHandler DeliveryFindCompleted {
            add {
                this.DeliveryFindCompletedEvent += value;
            }
            remove {
                this.DeliveryFindCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event DeliveryPostCompletedEventHandler DeliveryPostCompleted {
            add {
                // value is whatever delegate the caller passes with += on DeliveryPostCompleted;
                // the accessor does no checking of it beyond the delegate type.
                this.DeliveryPostCompletedEvent += value;
            }
            remove {
                this.DeliveryPostCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event DeliveryJiZhangCompletedEventHandler DeliveryJiZhangCompleted {
            add {
                this.DeliveryJiZhangCompletedEvent += value;
            }
            remove {
                this.DeliveryJiZhangCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event DeliveryGetPrintDataByIDCompletedEventHandler DeliveryGetPrintDataByIDCompleted {
            add {
                this.DeliveryGetPrintDataByIDCompletedEvent += value;
            }
            remove {
                this.DeliveryGetPrintDataByIDCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event DeliverySelectForPureceipt2CompletedEventHandler DeliverySelectForPureceipt2Completed {
            add {
                // DeliverySelectForPureceipt2Completed and the Ex variant below are distinct
                // events; subscribing to one leaves the other's field untouched.
                this.DeliverySelectForPureceipt2CompletedEvent += value;
            }
            remove {
                this.DeliverySelectForPureceipt2CompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event DeliverySelectForPureceipt2ExCompletedEventHandler DeliverySelectForPureceipt2ExCompleted {
            add {
                this.DeliverySelectForPureceipt2ExCompletedEvent += value;
            }
            remove {
                this.DeliverySelectForPureceipt2ExCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetDeliveryCountCompletedEventHandler GetDeliveryCountCompleted {
            add {
                // Each combine adds another entry, so subscribing inside a loop that makes, say,
                // three passes leaves three copies of the handler on GetDeliveryCountCompleted.
                this.GetDeliveryCountCompletedEvent += value;
            }
            remove {
                this.GetDeliveryCountCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event DeliveryStockWorkFindCompletedEventHandler DeliveryStockWorkFindCompleted {
            add {
                this.DeliveryStockWorkFindCompletedEvent += value;
            }
            remove {
                this.DeliveryStockWorkFindCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event DeliveryStockWorkIsBillCompleteCompletedEventHandler DeliveryStockWorkIsBillCompleteCompleted {
            add {
                this.DeliveryStockWorkIsBillCompleteCompletedEvent += value;
            }
            remove {
                // Unsubscribing must pass an equal delegate, as with every event here: a lambda
                // written again is a different instance and is not removed, while the same method
                // group on the same target is.
                this.DeliveryStockWorkIsBillCompleteCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event DeliveryStockWorkDeleteBillCompletedEventHandler DeliveryStockWorkDeleteBillCompleted {
            add {
                this.DeliveryStockWorkDeleteBillCompletedEvent += value;
            }
            remove {
                // Removing the last handler from DeliveryStockWorkDeleteBillCompleted returns its
                // field to null, the same state it had before any subscription.
                this.DeliveryStockWorkDeleteBillCompletedEvent -= value;
            }
        }
    }
}
