/*
 * An internal helper whose static Initialize method, instance constructor and static constructor
 * all have empty bodies.
 */
namespace Torvoza.Controls.Internal
{
    using System.Runtime.CompilerServices;

    internal class InitializationHelper
    {
        /// <summary>
        /// NoInlining keeps a call to this empty method as a real call instead of letting the JIT
        /// inline it away.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Initialize()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public InitializationHelper()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static InitializationHelper()
        {
        }

        private static bool initialized;
    }
    
}
