using System;

namespace CodeGeneration
{
    /// <summary>
    /// Marks an interface native code implements and managed code calls through generated wrappers.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface, Inherited = false)]
    public sealed class GenerateInteropControllerAttribute : Attribute
    {
    }
}
