/*
 * Adds and removes event delegates on a shared field without locks, retrying a compare-and-swap
 * whenever another thread has changed the field in the meantime.
 */
namespace Torvoza.Vip.Agent.RegentModule {
    using System;
    using System.Web.Services;
    using System.Threading;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {

        private static void AddEventHandler<T>(ref T field, T value) where T : class {
            T current = field;
            T previous;
            do {
                previous = current;
                T combined = (T)(object)Delegate.Combine((Delegate)(object)previous, (Delegate)(object)value);
                // CompareExchange stores combined only if field still equals previous and returns
                // what it found; any other value means a concurrent update, so the loop retries
                // from it.
                current = Interlocked.CompareExchange(ref field, combined, previous);
            } while (current != previous);
        }

        private static void RemoveEventHandler<T>(ref T field, T value) where T : class {
            T current = field;
            T previous;
            do {
                previous = current;
                // If value is absent, Delegate.Remove returns previous unchanged; removing the
                // only handler yields null.
                T remaining = (T)(object)Delegate.Remove((Delegate)(object)previous, (Delegate)(object)value);
                current = Interlocked.CompareExchange(ref field, remaining, previous);
            } while (current != previous);
        }
























    }
}
