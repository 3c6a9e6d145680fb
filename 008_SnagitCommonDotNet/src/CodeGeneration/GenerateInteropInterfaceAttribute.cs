using System;

namespace CodeGeneration
{
    /// <summary>
    /// Marks an interface managed code implements and native code calls through generated wrappers.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface, Inherited = false)]
    public sealed class GenerateInteropInterfaceAttribute : Attribute
    {
    }
}
