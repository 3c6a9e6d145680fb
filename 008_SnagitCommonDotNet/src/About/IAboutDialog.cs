/*
 * Lets other code open the About dialog, given a native parent window handle.
 */
using System;
using CodeGeneration;

namespace SnagitCommonDotNet.About
{
    [GenerateInteropInterface]
    public interface IAboutDialog
    {
        void ShowAboutDialog(IntPtr parentHandle);
    }
}
