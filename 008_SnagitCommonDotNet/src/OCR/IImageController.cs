/*
 * Reads the active document's bitmap handles as IntPtr, its selection bounds, its file path, and
 * its resolution as one int.
 */
using System;
using System.Windows;

namespace SnagitCommonDotNet.OCR
{
    [CodeGeneration.GenerateInteropController]
    public interface IImageController
    {
        IntPtr GetActiveDocAsBitmap();
        IntPtr GetActiveDocOrSelectionAsBitmap();
        Rect GetActiveSelectionBounds();
        string GetActiveDocFilePath();
        int GetActiveDocHorizVertResolution();
        bool DocumentHasSelection();
    }
}
