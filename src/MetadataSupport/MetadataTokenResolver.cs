/*
 * Turns metadata tokens into runtime type and field handles for the first module of the assembly
 * that holds this class. The module handle is read once into a static field, and every lookup goes
 * through it.
 */
using System;
using System.Reflection;

namespace MetadataSupport
{
    internal class MetadataTokenResolver
    {
        /// <summary>
        /// GetModules()[0] picks the first module, so any token passed in must come from that
        /// module's metadata.
        /// </summary>
        internal static System.ModuleHandle moduleHandle = typeof(MetadataTokenResolver).Assembly.GetModules()[0].ModuleHandle;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.RuntimeTypeHandle ResolveTypeHandle(int token)
        {
            // The token must be a type token of that module, such as a TypeDef, TypeRef or
            // TypeSpec.
            return moduleHandle.GetRuntimeTypeHandleFromMetadataToken(token);
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.RuntimeFieldHandle ResolveFieldHandle(int token)
        {
            // The token must be a field token of the same module.
            return moduleHandle.GetRuntimeFieldHandleFromMetadataToken(token);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MetadataTokenResolver()
        {
        }
    }
}
