using System;

namespace CodeGeneration
{
    /// <summary>
    /// Marks a type the native interop generator writes wrappers for. Read by the generator at build time;
    /// nothing reads it at run time.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum, Inherited = false)]
    public sealed class GenerateInteropAttribute : Attribute
    {
        public GenerateInteropAttribute()
        {
        }

        public GenerateInteropAttribute(GenerateWrappers controller)
        {
            this.controller = controller;
        }

        public GenerateInteropAttribute(GenerateWrappers controller, StringType returnType)
        {
            this.controller = controller;
            this.returnType = returnType;
        }

        /// <summary>The wrappers to generate.</summary>
        public GenerateWrappers controller { get; set; }

        /// <summary>How returned strings are passed.</summary>
        public StringType returnType { get; set; }
    }
}
