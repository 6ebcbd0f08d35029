/*
 * Declares an Initialize method, instance and static constructors and an initialized flag; every
 * method body is empty, and NoInlining keeps each call a real call.
 */
using System.Runtime.CompilerServices;

namespace StartupSupport
{
    internal class StartupInitializer
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Initialize()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public StartupInitializer()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static StartupInitializer()
        {
        }

        private static bool initialized;
    }
}
