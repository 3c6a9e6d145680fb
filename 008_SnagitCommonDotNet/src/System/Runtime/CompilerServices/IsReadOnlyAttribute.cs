using System;

namespace System.Runtime.CompilerServices
{
    // IsReadOnlyAttribute: Used by the C# compiler to mark a 'readonly struct' type.
    /// <exclude/>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [Microsoft.CodeAnalysis.EmbeddedAttribute]
    internal sealed class IsReadOnlyAttribute : Attribute
    {
        /// <summary>
        /// A parameterless marker that the compiler emits on readonly struct types when the
        /// framework lacks the type.
        /// </summary>
        public IsReadOnlyAttribute()
        {
        }
    }
}
