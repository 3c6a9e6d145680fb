using System;

namespace CodeGeneration
{
    /// <summary>
    /// Which wrappers the interop generator writes. Controller: managed code implements the interface and
    /// native code calls it; Wrapper: native code implements it and managed code calls it. Windows, Mac and
    /// CppOnly pick the platforms.
    /// </summary>
    [Flags]
    public enum GenerateWrappers
    {
        Controller = 1,
        Wrapper = 2,
        Windows = 4,
        Mac = 8,
        CppOnly = 16
    }
}
