/*
 * Finds the dominant color of an image given by native handle and returns it as an InteropColor.
 */
using System;
using CodeGeneration;
using SnagitCommonDotNet.EffectVms;

namespace SnagitCommonDotNet.ComputerVision
{
    [GenerateInteropController]
    public interface IComputerVision
    {
        InteropColor GetDominantColor(IntPtr hImage);
    }
}
