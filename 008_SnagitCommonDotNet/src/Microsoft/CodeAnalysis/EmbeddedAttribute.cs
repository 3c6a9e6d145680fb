/*
 * Marker attribute with no members or arguments; IsReadOnlyAttribute in this document carries it.
 */
using System;

namespace Microsoft.CodeAnalysis
{
    /// <exclude/>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    internal sealed class EmbeddedAttribute : Attribute
    {
        public EmbeddedAttribute()
        {
        }
    }
}
