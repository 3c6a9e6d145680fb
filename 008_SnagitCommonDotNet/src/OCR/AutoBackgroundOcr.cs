/*
 * Runs OCR on the active document's bitmap in a thread-pool task and returns paragraph-level text
 * blocks. It returns null when there is no bitmap, when the run was cancelled, or when its token
 * source was disposed. RunAsync creates a new CancellationTokenSource before its first await, so
 * Token and Cancel refer to the current run as soon as RunAsync returns. The bitmap handle is
 * deleted in finally, only after the OCR task completes.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using SnagitCommonDotNet.ComputerVision;
using ObsaDex.Win32;

namespace SnagitCommonDotNet.OCR
{
    public sealed class AutoBackgroundOcr
    {
        private readonly IImageController _imageHelper;
        private readonly IComputerVision  _computerVision;

        private CancellationTokenSource _source;

        public async Task<IList<OcrTextMetadata>> RunAsync()
        {
            IntPtr hbitmap = _imageHelper.GetActiveDocAsBitmap();
            if (hbitmap == IntPtr.Zero)
            {
                // No bitmap means no token source is created, so Token stays
                // CancellationToken.None.
                return null;
            }

            try
            {
                (int horizontalRes, int verticalRes) = DecodeResolution(_imageHelper.GetActiveDocHorizVertResolution());
                _source = new CancellationTokenSource();
                return await Task.Run(() =>
                {
                    var msOcrTextFinder = new MsOcrTextFinder(_computerVision);
                    var textBlocks = msOcrTextFinder.FindTextBlocksInImage(hbitmap, horizontalRes, verticalRes, true, OcrGranularity.Paragraph);
                    // Cancellation is checked only after OCR finishes; if it was requested, the
                    // blocks are cleared and null is returned. IsCancelled reports this flag to
                    // callers.
                    _cancelState = _source?.IsCancellationRequested ?? false;
                    if (!_cancelState)
                    {
                        // A successful run disposes its source and sets it to null, so a later
                        // Cancel does nothing and Token falls back to None.
                        _source?.Dispose();
                        _source = null;
                        return textBlocks;
                    }
                    textBlocks?.Clear();
                    return null;
                }, _source.Token);
            }
            catch (ObjectDisposedException)
            {
                return null;
            }
            catch (OperationCanceledException)
            {
                return null;
            }
            finally
            {
                GDI32.DeleteObject(hbitmap);
            }
        }

        public void Cancel()
        {
            try
            {
                _source?.Cancel();
            }
            catch (ObjectDisposedException)
            {
                // Swallow
            }
        }

        public CancellationToken Token => _source?.Token ?? CancellationToken.None;

        public AutoBackgroundOcr(IImageController imageHelper, IComputerVision computerVision)
        {
            _imageHelper    = imageHelper;
            _computerVision = computerVision;
        }

        private bool _cancelState;
        public bool IsCancelled()
        {
            return _cancelState;
        }

        //             32______________________________0
        // LParam = [Vertical Resolution][Horizontal Resolution]
        // 
        // This unpacks a value where the low 16 bits contain 
        // the horizontal resolution and the high 16 bits contain
        // verticle resolution.
        private static (int HorizRes, int VertRes) DecodeResolution(int composite)
        {
            // The unchecked cast keeps the bit pattern of negative input. Example: 0x00600048
            // gives a horizontal value of 0x48 (72) and a vertical value of 0x60 (96).
            uint unsignedComposite = unchecked((uint)composite);
            int vertRes  = (int)((unsignedComposite >> 16) & 0xFFFF);
            int horizRes = (int)(unsignedComposite & 0xFFFF);

            return (horizRes, vertRes);
        }
    }
}
