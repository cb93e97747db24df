namespace Torvoza.Vip.Agent.RegentModule {
    using System;
    using System.Web.Services;
    using System.Threading;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Adds a handler without a lock. Delegates are immutable, so each attempt builds a new
        /// combined delegate and publishes it only if the field still holds the one it was built
        /// from. If another thread swapped the field first, the loop retries from that newer value,
        /// so neither thread's handler is lost.
        /// </summary>
        private static void AddEventHandler<T>(ref T field, T value) where T : class {
            T current = field;
            T previous;
            do {
                previous = current;
                // T is only constrained to class, so the casts go through object. A T that is not
                // a delegate type throws InvalidCastException here. When the field is null,
                // Combine returns the value alone.
                T combined = (T)(object)Delegate.Combine((Delegate)(object)previous, (Delegate)(object)value);
                // CompareExchange returns what the field held. Equality with previous means the
                // write took effect. The loop test is a reference comparison, so a different
                // delegate with equal handlers still counts as a lost race.
                current = Interlocked.CompareExchange(ref field, combined, previous);
            } while (current != previous);
        }

        /// <summary>
        /// The same compare-and-swap loop as AddEventHandler, but removing the handler. Only the
        /// last matching entry in the invocation list is removed. A handler that was never added
        /// leaves the delegate unchanged, so the exchange succeeds at once and the loop ends.
        /// </summary>
        private static void RemoveEventHandler<T>(ref T field, T value) where T : class {
            T current = field;
            T previous;
            do {
                previous = current;
                // Removing the only remaining handler yields null, which empties the field.
                T remaining = (T)(object)Delegate.Remove((Delegate)(object)previous, (Delegate)(object)value);
                current = Interlocked.CompareExchange(ref field, remaining, previous);
            } while (current != previous);
        }

        /// <remarks/>
        public event SaveWarehouseCompletedEventHandler SaveWarehouseCompleted {
            // Each event has its own backing field, and all updates go through the helpers.
            // Concurrent subscribe and unsubscribe calls from different threads therefore need no
            // shared lock.
            add { AddEventHandler(ref uj, value); }
            remove { RemoveEventHandler(ref uj, value); }
        }

        /// <remarks/>
        public event GetWarehouseListByFilterCompletedEventHandler GetWarehouseListByFilterCompleted {
            add { AddEventHandler(ref uk, value); }
            remove { RemoveEventHandler(ref uk, value); }
        }

        /// <remarks/>
        public event GetBarcodeDataSetCompletedEventHandler GetBarcodeDataSetCompleted {
            add { AddEventHandler(ref ul, value); }
            remove { RemoveEventHandler(ref ul, value); }
        }

        /// <remarks/>
        public event SaveBarcodeCompletedEventHandler SaveBarcodeCompleted {
            add { AddEventHandler(ref um, value); }
            remove { RemoveEventHandler(ref um, value); }
        }

        /// <remarks/>
        public event GetMaxBarcodeCompletedEventHandler GetMaxBarcodeCompleted {
            add { AddEventHandler(ref un, value); }
            remove { RemoveEventHandler(ref un, value); }
        }

        /// <remarks/>
        public event ExistsBarcodeCompletedEventHandler ExistsBarcodeCompleted {
            add { AddEventHandler(ref uo, value); }
            remove { RemoveEventHandler(ref uo, value); }
        }

        /// <remarks/>
        public event GetShopAcceptForMergSizeQuantityCompletedEventHandler GetShopAcceptForMergSizeQuantityCompleted {
            add { AddEventHandler(ref up, value); }
            remove { RemoveEventHandler(ref up, value); }
        }

        /// <remarks/>
        public event GetShopAcceptForSizeHorizontalCompletedEventHandler GetShopAcceptForSizeHorizontalCompleted {
            add { AddEventHandler(ref uq, value); }
            remove { RemoveEventHandler(ref uq, value); }
        }

        /// <remarks/>
        public event GetShopAcceptForSizeVerticalCompletedEventHandler GetShopAcceptForSizeVerticalCompleted {
            add { AddEventHandler(ref ur, value); }
            remove { RemoveEventHandler(ref ur, value); }
        }

        /// <remarks/>
        public event GetShopReturnForMergSizeQuantityCompletedEventHandler GetShopReturnForMergSizeQuantityCompleted {
            add { AddEventHandler(ref us, value); }
            remove { RemoveEventHandler(ref us, value); }
        }

        /// <remarks/>
        public event GetShopReturnForSizeHorizontalCompletedEventHandler GetShopReturnForSizeHorizontalCompleted {
            add { AddEventHandler(ref ut, value); }
            remove { RemoveEventHandler(ref ut, value); }
        }

        /// <remarks/>
        public event GetShopReturnForSizeVerticalCompletedEventHandler GetShopReturnForSizeVerticalCompleted {
            add { AddEventHandler(ref uu, value); }
            remove { RemoveEventHandler(ref uu, value); }
        }

        /// <remarks/>
        public event GetShopDeliveryForMergSizeQuantityCompletedEventHandler GetShopDeliveryForMergSizeQuantityCompleted {
            add { AddEventHandler(ref uv, value); }
            remove { RemoveEventHandler(ref uv, value); }
        }

        /// <remarks/>
        public event GetShopDeliveryForSizeHorizontalCompletedEventHandler GetShopDeliveryForSizeHorizontalCompleted {
            add { AddEventHandler(ref uw, value); }
            remove { RemoveEventHandler(ref uw, value); }
        }

        /// <remarks/>
        public event GetShopDeliveryForSizeVerticalCompletedEventHandler GetShopDeliveryForSizeVerticalCompleted {
            add { AddEventHandler(ref ux, value); }
            remove { RemoveEventHandler(ref ux, value); }
        }

        /// <remarks/>
        public event GetShopStocktakeForMergSizeQuantityCompletedEventHandler GetShopStocktakeForMergSizeQuantityCompleted {
            add { AddEventHandler(ref uy, value); }
            remove { RemoveEventHandler(ref uy, value); }
        }

        /// <remarks/>
        public event GetShopStocktakeForSizeHorizontalCompletedEventHandler GetShopStocktakeForSizeHorizontalCompleted {
            add { AddEventHandler(ref uz, value); }
            remove { RemoveEventHandler(ref uz, value); }
        }

        /// <remarks/>
        public event GetShopStocktakeForSizeVerticalCompletedEventHandler GetShopStocktakeForSizeVerticalCompleted {
            add { AddEventHandler(ref va, value); }
            remove { RemoveEventHandler(ref va, value); }
        }

        /// <remarks/>
        public event GetShopOrdersForMergSizeQuantityCompletedEventHandler GetShopOrdersForMergSizeQuantityCompleted {
            add { AddEventHandler(ref vb, value); }
            remove { RemoveEventHandler(ref vb, value); }
        }

        /// <remarks/>
        public event GetShopOrdersForSizeHorizontalCompletedEventHandler GetShopOrdersForSizeHorizontalCompleted {
            add { AddEventHandler(ref vc, value); }
            remove { RemoveEventHandler(ref vc, value); }
        }

        /// <remarks/>
        public event GetShopOrdersForSizeVerticalCompletedEventHandler GetShopOrdersForSizeVerticalCompleted {
            add { AddEventHandler(ref vd, value); }
            remove { RemoveEventHandler(ref vd, value); }
        }

        /// <remarks/>
        public event GetShopSalesForSizeVerticalCompletedEventHandler GetShopSalesForSizeVerticalCompleted {
            add { AddEventHandler(ref ve, value); }
            remove { RemoveEventHandler(ref ve, value); }
        }

        /// <remarks/>
        public event GetShopSalesForSizeVertical2CompletedEventHandler GetShopSalesForSizeVertical2Completed {
            add { AddEventHandler(ref vf, value); }
            remove { RemoveEventHandler(ref vf, value); }
        }

        /// <remarks/>
        public event GetShopBalanceForSizeHorizontalCompletedEventHandler GetShopBalanceForSizeHorizontalCompleted {
            add { AddEventHandler(ref vg, value); }
            remove { RemoveEventHandler(ref vg, value); }
        }
    }
}
