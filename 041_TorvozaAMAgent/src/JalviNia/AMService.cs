namespace Torvoza.AM.Agent.JalviNia {
    
    
    public partial class AMService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Each event passes its own backing field by ref, so its subscriber list stays separate
        /// from the others. Two events given the same field would share subscribers.
        /// </summary>
        public event FittingBooking_DataCompletedEventHandler FittingBooking_DataCompleted {
            add { AddEventHandler(ref m, value); }
            remove { RemoveEventHandler(ref m, value); }
        }
        public event FittingBooking_ActionCompletedEventHandler FittingBooking_ActionCompleted {
            add { AddEventHandler(ref n, value); }
            remove { RemoveEventHandler(ref n, value); }
        }
        public event getRetailOrderCompletedEventHandler getRetailOrderCompleted {
            add { AddEventHandler(ref o, value); }
            remove { RemoveEventHandler(ref o, value); }
        }
        public event modifyRetailOrderCompletedEventHandler modifyRetailOrderCompleted {
            add { AddEventHandler(ref p, value); }
            remove { RemoveEventHandler(ref p, value); }
        }
        public event getOnSaleSkuCompletedEventHandler getOnSaleSkuCompleted {
            add { AddEventHandler(ref q, value); }
            remove { RemoveEventHandler(ref q, value); }
        }
        public event getOnSaleSkuExCompletedEventHandler getOnSaleSkuExCompleted {
            add { AddEventHandler(ref r, value); }
            remove { RemoveEventHandler(ref r, value); }
        }
        public event modifyOnSaleStockCompletedEventHandler modifyOnSaleStockCompleted {
            add { AddEventHandler(ref s, value); }
            remove { RemoveEventHandler(ref s, value); }
        }
        public event GetSalesArticleCompletedEventHandler GetSalesArticleCompleted {
            add { AddEventHandler(ref t, value); }
            remove { RemoveEventHandler(ref t, value); }
        }
        public event GetSalesArticle2CompletedEventHandler GetSalesArticle2Completed {
            add { AddEventHandler(ref u, value); }
            remove { RemoveEventHandler(ref u, value); }
        }
        public event ModiPassWordCompletedEventHandler ModiPassWordCompleted {
            add { AddEventHandler(ref v, value); }
            remove { RemoveEventHandler(ref v, value); }
        }
        public event GetAPPConfingCompletedEventHandler GetAPPConfingCompleted {
            add { AddEventHandler(ref w, value); }
            remove { RemoveEventHandler(ref w, value); }
        }
        public event GetNewVersionCompletedEventHandler GetNewVersionCompleted {
            add { AddEventHandler(ref x, value); }
            remove { RemoveEventHandler(ref x, value); }
        }
        public event GetAppIDCompletedEventHandler GetAppIDCompleted {
            add { AddEventHandler(ref y, value); }
            remove { RemoveEventHandler(ref y, value); }
        }
        public event GetAppSecretCompletedEventHandler GetAppSecretCompleted {
            add { AddEventHandler(ref z, value); }
            remove { RemoveEventHandler(ref z, value); }
        }
        public event GetImgsCompletedEventHandler GetImgsCompleted {
            add { AddEventHandler(ref aa, value); }
            remove { RemoveEventHandler(ref aa, value); }
        }
        public event GetAppTrimCompletedEventHandler GetAppTrimCompleted {
            add { AddEventHandler(ref ab, value); }
            remove { RemoveEventHandler(ref ab, value); }
        }
        public event GetAppTrimWhereIDCompletedEventHandler GetAppTrimWhereIDCompleted {
            add { AddEventHandler(ref ac, value); }
            remove { RemoveEventHandler(ref ac, value); }
        }
        public event GetAppThemeCompletedEventHandler GetAppThemeCompleted {
            add { AddEventHandler(ref ad, value); }
            remove { RemoveEventHandler(ref ad, value); }
        }
        public event SendNewsCompletedEventHandler SendNewsCompleted {
            add { AddEventHandler(ref ae, value); }
            remove { RemoveEventHandler(ref ae, value); }
        }
        public event SendNews_AddWaterMarkCompletedEventHandler SendNews_AddWaterMarkCompleted {
            add { AddEventHandler(ref af, value); }
            remove { RemoveEventHandler(ref af, value); }
        }
        public event GetWebByMallCompletedEventHandler GetWebByMallCompleted {
            add { AddEventHandler(ref ag, value); }
            remove { RemoveEventHandler(ref ag, value); }
        }
        public event GetManualByMallCompletedEventHandler GetManualByMallCompleted {
            add { AddEventHandler(ref ah, value); }
            remove { RemoveEventHandler(ref ah, value); }
        }
        public event SendConsumptionTemplateCompletedEventHandler SendConsumptionTemplateCompleted {
            add { AddEventHandler(ref ai, value); }
            remove { RemoveEventHandler(ref ai, value); }
        }
        public event VipTemplateCompletedEventHandler VipTemplateCompleted {
            add { AddEventHandler(ref aj, value); }
            remove { RemoveEventHandler(ref aj, value); }
        }
        public event VipIntegralCompletedEventHandler VipIntegralCompleted {
            add { AddEventHandler(ref ak, value); }
            remove { RemoveEventHandler(ref ak, value); }
        }
        public event VipBalanceCompletedEventHandler VipBalanceCompleted {
            add { AddEventHandler(ref al, value); }
            remove { RemoveEventHandler(ref al, value); }
        }
        public event DuringTimeBuyerListCompletedEventHandler DuringTimeBuyerListCompleted {
            add { AddEventHandler(ref am, value); }
            remove { RemoveEventHandler(ref am, value); }
        }
        public event PushStoreToVipCompletedEventHandler PushStoreToVipCompleted {
            add { AddEventHandler(ref an, value); }
            remove { RemoveEventHandler(ref an, value); }
        }

        /// <summary>
        /// This lock-free subscription is shared by every event in this class. The casts go through
        /// object because a class-constrained T cannot be converted to Delegate directly. T must be
        /// a delegate type, or the cast throws InvalidCastException.
        /// </summary>
        private static void AddEventHandler<T>(ref T handlerField, T handler) where T : class {
            T current = handlerField;
            T previous;
            do {
                previous = current;
                // Delegates are immutable, so Combine builds a new list and leaves previous
                // unchanged. A null previous gives handler itself, and a null handler gives
                // previous as is. Adding the same handler twice keeps both copies, so it then runs
                // twice.
                T combined = (T)(object)System.Delegate.Combine((System.Delegate)(object)previous, (System.Delegate)(object)handler);
                // CompareExchange stores combined only if the field still holds previous (compared
                // by reference), and it returns the value it found. If another thread changed the
                // field in the meantime, the loop retries with that newer value, so no concurrent
                // subscription is lost.
                current = System.Threading.Interlocked.CompareExchange(ref handlerField, combined, previous);
            } while (current != previous);
        }

        /// <summary>
        /// This uses the same retry pattern as AddEventHandler, so an unsubscribe racing another
        /// change is not lost.
        /// </summary>
        private static void RemoveEventHandler<T>(ref T handlerField, T handler) where T : class {
            T current = handlerField;
            T previous;
            do {
                previous = current;
                // Remove drops only the last matching occurrence. If handler is not subscribed,
                // previous comes back unchanged and the swap succeeds on the first pass. Removing
                // the only handler leaves the field null.
                T remaining = (T)(object)System.Delegate.Remove((System.Delegate)(object)previous, (System.Delegate)(object)handler);
                current = System.Threading.Interlocked.CompareExchange(ref handlerField, remaining, previous);
            } while (current != previous);
        }
    }
}
