using System;

namespace SnagitCommonDotNet.Utilities
{
    /// <summary>
    /// Marks a window that is not made a child of the editor window when it opens.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class IgnoreWindowForParentingAttribute : Attribute
    {
    }
}
