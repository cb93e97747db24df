/*
 * Exposes the completion notifications of an asynchronous SOAP client as events whose subscribe
 * and unsubscribe accessors update their delegate fields without taking a lock. Every add or
 * remove accessor passes its own field by reference to one of two generic helpers. The helper
 * builds a new delegate list and publishes it with a compare-and-swap retry loop. The fields are
 * the only shared state. Because delegate lists are immutable, a reader of a field always sees
 * either the old list or the new one, never a partly updated one.
 */
namespace Torvoza.AM.Agent.JalviNia {
    
    
    public partial class AMService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Each event below follows the same pattern. The accessor passes its field by ref so the
        /// helper swaps the field itself. Passing it by value would update only a local copy and
        /// silently drop the subscription.
        /// </summary>
        public event FittingBooking_DataCompletedEventHandler FittingBooking_DataCompleted {
            add { AddEventHandler(ref FittingBooking_DataCompletedEvent, value); }
            remove { RemoveEventHandler(ref FittingBooking_DataCompletedEvent, value); }
        }
        public event FittingBooking_ActionCompletedEventHandler FittingBooking_ActionCompleted {
            add { AddEventHandler(ref FittingBooking_ActionCompletedEvent, value); }
            remove { RemoveEventHandler(ref FittingBooking_ActionCompletedEvent, value); }
        }
        public event getRetailOrderCompletedEventHandler getRetailOrderCompleted {
            add { AddEventHandler(ref getRetailOrderCompletedEvent, value); }
            remove { RemoveEventHandler(ref getRetailOrderCompletedEvent, value); }
        }
        public event modifyRetailOrderCompletedEventHandler modifyRetailOrderCompleted {
            add { AddEventHandler(ref modifyRetailOrderCompletedEvent, value); }
            remove { RemoveEventHandler(ref modifyRetailOrderCompletedEvent, value); }
        }
        public event getOnSaleSkuCompletedEventHandler getOnSaleSkuCompleted {
            add { AddEventHandler(ref getOnSaleSkuCompletedEvent, value); }
            remove { RemoveEventHandler(ref getOnSaleSkuCompletedEvent, value); }
        }
        public event getOnSaleSkuExCompletedEventHandler getOnSaleSkuExCompleted {
            add { AddEventHandler(ref getOnSaleSkuExCompletedEvent, value); }
            remove { RemoveEventHandler(ref getOnSaleSkuExCompletedEvent, value); }
        }
        public event modifyOnSaleStockCompletedEventHandler modifyOnSaleStockCompleted {
            add { AddEventHandler(ref modifyOnSaleStockCompletedEvent, value); }
            remove { RemoveEventHandler(ref modifyOnSaleStockCompletedEvent, value); }
        }
        public event GetSalesArticleCompletedEventHandler GetSalesArticleCompleted {
            add { AddEventHandler(ref GetSalesArticleCompletedEvent, value); }
            remove { RemoveEventHandler(ref GetSalesArticleCompletedEvent, value); }
        }
        public event GetSalesArticle2CompletedEventHandler GetSalesArticle2Completed {
            add { AddEventHandler(ref GetSalesArticle2CompletedEvent, value); }
            remove { RemoveEventHandler(ref GetSalesArticle2CompletedEvent, value); }
        }
        public event ModiPassWordCompletedEventHandler ModiPassWordCompleted {
            add { AddEventHandler(ref ModiPassWordCompletedEvent, value); }
            remove { RemoveEventHandler(ref ModiPassWordCompletedEvent, value); }
        }
        public event GetAPPConfingCompletedEventHandler GetAPPConfingCompleted {
            add { AddEventHandler(ref GetAPPConfingCompletedEvent, value); }
            remove { RemoveEventHandler(ref GetAPPConfingCompletedEvent, value); }
        }
        public event GetNewVersionCompletedEventHandler GetNewVersionCompleted {
            add { AddEventHandler(ref GetNewVersionCompletedEvent, value); }
            remove { RemoveEventHandler(ref GetNewVersionCompletedEvent, value); }
        }
        public event GetAppIDCompletedEventHandler GetAppIDCompleted {
            add { AddEventHandler(ref GetAppIDCompletedEvent, value); }
            remove { RemoveEventHandler(ref GetAppIDCompletedEvent, value); }
        }
        public event GetAppSecretCompletedEventHandler GetAppSecretCompleted {
            add { AddEventHandler(ref GetAppSecretCompletedEvent, value); }
            remove { RemoveEventHandler(ref GetAppSecretCompletedEvent, value); }
        }
        public event GetImgsCompletedEventHandler GetImgsCompleted {
            add { AddEventHandler(ref GetImgsCompletedEvent, value); }
            remove { RemoveEventHandler(ref GetImgsCompletedEvent, value); }
        }
        public event GetAppTrimCompletedEventHandler GetAppTrimCompleted {
            add { AddEventHandler(ref GetAppTrimCompletedEvent, value); }
            remove { RemoveEventHandler(ref GetAppTrimCompletedEvent, value); }
        }
        public event GetAppTrimWhereIDCompletedEventHandler GetAppTrimWhereIDCompleted {
            add { AddEventHandler(ref GetAppTrimWhereIDCompletedEvent, value); }
            remove { RemoveEventHandler(ref GetAppTrimWhereIDCompletedEvent, value); }
        }
        public event GetAppThemeCompletedEventHandler GetAppThemeCompleted {
            add { AddEventHandler(ref GetAppThemeCompletedEvent, value); }
            remove { RemoveEventHandler(ref GetAppThemeCompletedEvent, value); }
        }
        public event SendNewsCompletedEventHandler SendNewsCompleted {
            add { AddEventHandler(ref SendNewsCompletedEvent, value); }
            remove { RemoveEventHandler(ref SendNewsCompletedEvent, value); }
        }
        public event SendNews_AddWaterMarkCompletedEventHandler SendNews_AddWaterMarkCompleted {
            add { AddEventHandler(ref SendNews_AddWaterMarkCompletedEvent, value); }
            remove { RemoveEventHandler(ref SendNews_AddWaterMarkCompletedEvent, value); }
        }
        public event GetWebByMallCompletedEventHandler GetWebByMallCompleted {
            add { AddEventHandler(ref GetWebByMallCompletedEvent, value); }
            remove { RemoveEventHandler(ref GetWebByMallCompletedEvent, value); }
        }
        public event GetManualByMallCompletedEventHandler GetManualByMallCompleted {
            add { AddEventHandler(ref GetManualByMallCompletedEvent, value); }
            remove { RemoveEventHandler(ref GetManualByMallCompletedEvent, value); }
        }
        public event SendConsumptionTemplateCompletedEventHandler SendConsumptionTemplateCompleted {
            add { AddEventHandler(ref SendConsumptionTemplateCompletedEvent, value); }
            remove { RemoveEventHandler(ref SendConsumptionTemplateCompletedEvent, value); }
        }
        public event VipTemplateCompletedEventHandler VipTemplateCompleted {
            add { AddEventHandler(ref VipTemplateCompletedEvent, value); }
            remove { RemoveEventHandler(ref VipTemplateCompletedEvent, value); }
        }
        public event VipIntegralCompletedEventHandler VipIntegralCompleted {
            add { AddEventHandler(ref VipIntegralCompletedEvent, value); }
            remove { RemoveEventHandler(ref VipIntegralCompletedEvent, value); }
        }
        public event VipBalanceCompletedEventHandler VipBalanceCompleted {
            add { AddEventHandler(ref VipBalanceCompletedEvent, value); }
            remove { RemoveEventHandler(ref VipBalanceCompletedEvent, value); }
        }
        public event DuringTimeBuyerListCompletedEventHandler DuringTimeBuyerListCompleted {
            add { AddEventHandler(ref DuringTimeBuyerListCompletedEvent, value); }
            remove { RemoveEventHandler(ref DuringTimeBuyerListCompletedEvent, value); }
        }
        /// <summary>
        /// A new event needs the same two-accessor shape pointing at its own field. Pointing two
        /// events at one field would merge their subscriber lists.
        /// </summary>
        public event PushStoreToVipCompletedEventHandler PushStoreToVipCompleted {
            add { AddEventHandler(ref PushStoreToVipCompletedEvent, value); }
            remove { RemoveEventHandler(ref PushStoreToVipCompletedEvent, value); }
        }

        /// <summary>
        /// Adds handler to the list held in handlerField, retrying until no other thread has
        /// written the field between the read and the swap. T is constrained only to class, so
        /// values pass through object to reach Delegate. Those casts throw at runtime if T is not a
        /// delegate type.
        /// </summary>
        private static void AddEventHandler<T>(ref T handlerField, T handler) where T : class {
            // Takes a snapshot of the field. The loop compares against this exact reference to
            // detect a concurrent change.
            T current = handlerField;
            T previous;
            do {
                previous = current;
                // Combine builds a new delegate and leaves previous untouched. With a null
                // previous (no subscribers yet) the result is just handler, and a null handler
                // returns previous unchanged.
                T combined = (T)(object)System.Delegate.Combine((System.Delegate)(object)previous, (System.Delegate)(object)handler);
                // CompareExchange stores combined only if the field still holds previous, and it
                // returns whatever it found. Example: the field holds X, and two threads adding A
                // and B both read X. The first swap stores X+A. The second finds X+A instead of X,
                // loops with current set to X+A, and stores X+A+B, so neither handler is lost.
                current = System.Threading.Interlocked.CompareExchange(ref handlerField, combined, previous);
            } while (current != previous);
        }

        /// <summary>
        /// Mirrors AddEventHandler but uses Delegate.Remove, with the same retry rule. Two threads
        /// unsubscribing at once therefore also keep both changes.
        /// </summary>
        private static void RemoveEventHandler<T>(ref T handlerField, T handler) where T : class {
            T current = handlerField;
            T previous;
            do {
                previous = current;
                // Remove drops the last occurrence of handler's invocation list from previous.
                // Removing the only subscriber yields null, which leaves the event empty. Removing
                // a handler that was never added returns previous itself, so the swap rewrites the
                // same reference and the loop ends after one pass.
                T remaining = (T)(object)System.Delegate.Remove((System.Delegate)(object)previous, (System.Delegate)(object)handler);
                // Delegates are immutable, so any write by another thread replaces the reference,
                // and the reference comparison in the loop condition is enough to detect it. Under
                // contention the loop may repeat, but each failed pass means another thread's
                // update succeeded.
                current = System.Threading.Interlocked.CompareExchange(ref handlerField, remaining, previous);
            } while (current != previous);
        }
    }
}
