// Stand-in for Enterprise Library's Common block (Microsoft.Practices.EnterpriseLibrary.Common), which no
// registry serves: only the enumerable helper that the suite calls.
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.EnterpriseLibrary.Common.Utility
{
    public static class EnumerableExtensions
    {
        /// <summary>Runs the action on each item, in order.</summary>
        public static void ForEach<T>(this IEnumerable<T> sequence, Action<T> action)
        {
            foreach (T item in sequence)
                action(item);
        }
    }
}
