using System;

namespace CodeGeneration
{
    /// <summary>
    /// Leaves a member out of the generated interop wrappers.
    /// </summary>
    [AttributeUsage(AttributeTargets.Event | AttributeTargets.Property | AttributeTargets.Method | AttributeTargets.Field, Inherited = false)]
    public sealed class CodeGenerationIgnoreAttribute : Attribute
    {
    }
}
