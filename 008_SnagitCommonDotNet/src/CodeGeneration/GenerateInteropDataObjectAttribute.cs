using System;

namespace CodeGeneration
{
    /// <summary>
    /// Marks an enum or data type the native interop generator mirrors in native code, so its members and
    /// values must match there.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum, Inherited = false)]
    public sealed class GenerateInteropDataObjectAttribute : Attribute
    {
        public GenerateInteropDataObjectAttribute(StringType StringType = StringType.None)
        {
            this.StringType = StringType;
        }

        /// <summary>How the type's strings are passed.</summary>
        public StringType StringType { get; }
    }
}
