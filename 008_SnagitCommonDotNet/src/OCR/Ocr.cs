/*
 * Runs OCR on the active document or selection off the UI thread and presents the outcome. DoOcr
 * waits for any earlier run to finish, takes a bitmap handle and selection bounds from the image
 * controller, and starts a BackgroundWorker that gets an engine from the factory and runs it. A
 * progress bar is shown whose cancel button calls CancelAsync. When the worker finishes, the
 * completion handler maps an error, a cancellation or the engine's result code onto copying RTF to
 * the clipboard, opening the result dialog, or showing a message box. The worker, its handlers and
 * the last reported percentage are instance state shared by every run.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;
using SnagitCommonDotNet.Trackerbird;
using SnagitCommonDotNet.Utilities;
using SnagitCommonDotNet.Utilities.MessageBoxes;
using SnagitCommonDotNet.Progress;
using SnagitCommonDotNet.Registry;
using SnagitCommonDotNetRes;
using Application = System.Windows.Application;

namespace SnagitCommonDotNet.OCR
{
    public class Ocr : IOcr, IDisposable
    {
        #region Constructor

        /// <summary>
        /// Handlers are attached once here and detached in Dispose; the same worker is reused for
        /// every DoOcr call.
        /// </summary>
        public Ocr(IParentWindowWrapper parentWindowWrapper, IProgressBar progressBar, IOcrFactory ocrFactory, IImageController imageHelper, ITrackerbirdController trackerbird, IMessageBoxFactory messageBoxFactory, IRegistryConfig registryConfig)
        {
            _parentWindowWrapper = parentWindowWrapper;
            _progressBar = progressBar;
            _ocrFactory = ocrFactory;
            _imageHelper = imageHelper;
            _trackerbird = trackerbird;
            _messageBoxFactory = messageBoxFactory;
            _registryConfig = registryConfig;

            _backgroundWorker.DoWork += BackgroundWorkerDoWork;
            _backgroundWorker.ProgressChanged += BackgroundWorkerProgressChanged;
            _backgroundWorker.RunWorkerCompleted += BackgroundWorkerRunWorkerCompleted;
        }

        #endregion

        #region Public

        public async Task DoOcr(bool previewInEditor, bool detectColors, bool copyToClipboard, bool isCaptureOcr)
        {
            // Kept for the completion handler, which passes it to OcrResult.
            _isCaptureOcr = isCaptureOcr;

            // The indeterminate progress bar is only used for Ms OCR
            // However if this is a fallback in case of error from Ms OCR
            // It could incorrectly call the indeterminate bar for the Abby OCR
            // If an error occurs after Ms OCR but before switching back to Abby OCR
            // For now we can just check using the legacy OCR boolean for a clean fix
            // To avoid backporting a ton of code where I duplicated the same logic
            _indeterminateProgress = !_registryConfig.GetValue(BoolItem.UseLegacyOcr);

            // This must finish before RunWorkerAsync, which throws InvalidOperationException while
            // the worker is still busy.
            await CancelExistingBackgroundWorker();

            // The sentinel makes the first percentage of the new run, even 0, reach the bar.
            _lastProgressPercent = Int32.MinValue;

            var hbitmap = _imageHelper.GetActiveDocOrSelectionAsBitmap();

            // A zero handle means there is nothing to read; the method returns before the worker
            // starts, so there is no handle to free.
            if (hbitmap.ToInt64() == 0)
            {
                _messageBoxFactory.ShowMessageBox(MessageBoxType.OcrGeneralFailure, false);
                return;
            }

            Rect bounds = _imageHelper.GetActiveSelectionBounds();

            if (isCaptureOcr == false || previewInEditor)
            {
                // The event is recorded only for editor OCR or a capture OCR previewed in the
                // editor, and it distinguishes a selection from the whole image.
                _trackerbird.TrackEventUnderGroup(TrackerGroup.GrabText, _imageHelper.DocumentHasSelection() ? TrackerEvent.EditorOcrSelection : TrackerEvent.EditorOcrWholeImage);
            }

            // The resolution is packed with horizontal DPI in the high 16 bits and vertical DPI in
            // the low 16, so 96 by 96 arrives as 0x00600060.
            int compositeDPI = _imageHelper.GetActiveDocHorizVertResolution();

            var args = new BackgroundWorkerDoWorkArgs()
            {
                hbitmap = hbitmap,
                bounds = bounds,
                filePath = _imageHelper.GetActiveDocFilePath(),
                horizRes = HorizResFromCompositeRes(compositeDPI),
                vertRes = VertResFromCompositeRes(compositeDPI),
                previewInEditor = previewInEditor,
                detectColors = detectColors,
                copyToClipboard = copyToClipboard
            };

            // Progress events are enabled only for a determinate bar; in indeterminate mode the
            // worker is set not to report progress.
            _backgroundWorker.WorkerReportsProgress = !_indeterminateProgress;
            _backgroundWorker.WorkerSupportsCancellation = true;
            _backgroundWorker.RunWorkerAsync(args);

            // Any result dialog from an earlier run is closed once the new run has started.
            Application.Current.Windows.OfType<OcrResultDialog>().FirstOrDefault()?.Close();

            // Cancelling from the bar only calls CancelAsync, which sets CancellationPending; the
            // run ends when the worker returns.
            var progressBarController = new ProgressBarController(_backgroundWorker.CancelAsync);
            _progressBar.Show(progressBarController, Resources.OcrProgressText,  true, "", false, true, false, _indeterminateProgress, true, true);
        }
        #endregion

        #region Private

        /// <summary>
        /// Adapts a plain Action to the progress bar's cancel callback.
        /// </summary>
        private class ProgressBarController : IProgressBarController
        {
            private readonly Action _canceler;

            public ProgressBarController(Action canceler)
            {
                _canceler = canceler;
            }

            public void ProgressCanceled()
            {
                _canceler();
            }
        }

        /// <summary>
        /// Returns only when IsBusy is false, awaiting 100 ms delays between checks instead of
        /// blocking the calling thread.
        /// </summary>
        private async Task CancelExistingBackgroundWorker()
        {
            while (_backgroundWorker.IsBusy) // There is a backgroundworker currently running - we need to wait for it to exit
            {
                _backgroundWorker.CancelAsync(); 

                while (_backgroundWorker.CancellationPending) 
                {
                    await Task.Delay(100);
                }

                await Task.Delay(100);
            }
        }

        /// <summary>
        /// Runs on a worker thread. The result starts as UnknownError with empty RTF, so a zero
        /// handle or an early failure reads as a failure.
        /// </summary>
        private void BackgroundWorkerDoWork(object sender, DoWorkEventArgs e)
        {
            var result = new BackgroundWorkerRunWorkerCompletedArgs()
            {
                ocrEngineResult = OcrEngineResult.UnknownError,
                rtf = String.Empty,
                previewInEditor = false,
                copyToClipboard = false
            };

            var bitmap = ((BackgroundWorkerDoWorkArgs)e.Argument).hbitmap;

            try
            {
                if (bitmap.ToInt64() != 0)
                {
                    var bounds = ((BackgroundWorkerDoWorkArgs)e.Argument).bounds;
                    int horizRes = ((BackgroundWorkerDoWorkArgs)e.Argument).horizRes;
                    int vertRes = ((BackgroundWorkerDoWorkArgs)e.Argument).vertRes;
                    bool detectColors = ((BackgroundWorkerDoWorkArgs)e.Argument).detectColors;
                    string filePath = ((BackgroundWorkerDoWorkArgs)e.Argument).filePath;

                    var ocrEngine = _ocrFactory.GetOcrEngine();

                    // The engine receives the worker itself along with the captured inputs.
                    result.ocrEngineResult = ocrEngine.Ocr(bitmap, bounds, filePath, horizRes, vertRes, detectColors, out result.rtf, _backgroundWorker);
                    result.previewInEditor = ((BackgroundWorkerDoWorkArgs)e.Argument).previewInEditor;
                    result.copyToClipboard = ((BackgroundWorkerDoWorkArgs)e.Argument).copyToClipboard;
                }
            }
            catch (Exception ex)
            {
                // The wrapped exception surfaces as e.Error in the completion handler, which maps
                // it to UnknownError.
                throw new OcrException(@"Internal OCR exception", ex);
            }
            finally
            {
                // The bitmap handle taken in DoOcr is released here on success, failure and
                // cancellation alike.
                ObsaDex.Win32.GDI32.DeleteObject(bitmap);

                // A cancel requested while the engine was running makes the completion report
                // Cancelled.
                e.Cancel = _backgroundWorker.CancellationPending;
                e.Result = result;
            }
         }

        private void BackgroundWorkerProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            UpdateProgressBarPercent(e.ProgressPercentage);
        }

        /// <summary>
        /// Marshals onto the WPF dispatcher. e.Result is read only after Error and Cancelled have
        /// been ruled out, because reading it in those cases throws.
        /// </summary>
        private void BackgroundWorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Application.Current.Dispatcher.Invoke(() =>
            {
                OcrEngineResult result;

                if(e.Error != null)
                {
                    result = OcrEngineResult.UnknownError;
                }
                else if(e.Cancelled)
                {
                    result = OcrEngineResult.Canceled;
                }
                else
                {
                    result = ((BackgroundWorkerRunWorkerCompletedArgs)e.Result).ocrEngineResult;
                }

                // The bar is driven to 100 for every outcome, including cancellation and errors.
                UpdateProgressBarPercent(100);

                switch (result)
                {
                    case OcrEngineResult.Success:
                    case OcrEngineResult.SuccessTable:
                    {
                        string rtf = ((BackgroundWorkerRunWorkerCompletedArgs)e.Result).rtf;
                        // A WinForms RichTextBox parses the RTF to check for text; RTF with no
                        // plain text falls to the general failure message even when the engine
                        // reported success.
                        var rtb = new RichTextBox();
                        rtb.Rtf = rtf;

                        if (rtb.TextLength > 0)
                        {
                            var isTable = result == OcrEngineResult.SuccessTable;
                            var copyToClipboard = ((BackgroundWorkerRunWorkerCompletedArgs)e.Result).copyToClipboard;
                            var showInEditor = ((BackgroundWorkerRunWorkerCompletedArgs)e.Result).previewInEditor;

                            if (copyToClipboard)
                            {
                                rtb.SelectAll();
                                rtb.Copy();
                            }

                            // Copy only skips the dialog; not copying always shows it; copying
                            // with preview does both.
                            if (showInEditor || copyToClipboard == false)
                            {
                                var ocrResult = new OcrResult(rtf, isTable, _isCaptureOcr);
                                ocrResult.ShowOcrResult(_parentWindowWrapper.Handle);
                            }
                        }
                        else
                        {
                            _messageBoxFactory.ShowMessageBox(MessageBoxType.OcrGeneralFailure, false);
                        }
                        break;
                    }
                    case OcrEngineResult.OutOfMemory:
                    {
                        _messageBoxFactory.ShowMessageBox(MessageBoxType.OcrOutOfMemory, false);
                        break;
                    }
                    case OcrEngineResult.DiskFull:
                    {
                        _messageBoxFactory.ShowMessageBox(MessageBoxType.OcrOutOfDiskSpace, false);
                        break;
                    }
                    case OcrEngineResult.ImageTooLarge:
                    {
                        _messageBoxFactory.ShowMessageBox(MessageBoxType.OcrImageTooLarge, false);
                        break;
                    }
                    // Cancellation shows no message.
                    case OcrEngineResult.Canceled:
                    {
                        break;
                    }
                    default:
                    {
                        _messageBoxFactory.ShowMessageBox(MessageBoxType.OcrGeneralFailure, false);
                        break;
                    }
                }
            });
        }

        /// <summary>
        /// Skips updates once the user has cancelled and drops repeats of the last value, so
        /// repeated 100s from completion cause one update.
        /// </summary>
        private void UpdateProgressBarPercent(int percent)
        {
            Application.Current.Dispatcher.Invoke(() =>
            {
                if (_progressBar.IsProgressCanceled() == false)
                {
                    if (percent != _lastProgressPercent)
                    {
                        _progressBar.UpdateProgressPercent(percent, true, percent >= 100);
                        _lastProgressPercent = percent;
                    }
                }
            });
        }

        /// <summary>
        /// Detaches the three handlers before disposing the worker and clearing the field.
        /// </summary>
        public void Dispose()
        {
            _backgroundWorker.DoWork -= BackgroundWorkerDoWork;
            _backgroundWorker.ProgressChanged -= BackgroundWorkerProgressChanged;
            _backgroundWorker.RunWorkerCompleted -= BackgroundWorkerRunWorkerCompleted;
            _backgroundWorker.Dispose();
            _backgroundWorker = null;
        }

        /// <summary>
        /// The high 16 bits are taken with an arithmetic shift.
        /// </summary>
        private static int HorizResFromCompositeRes(int i)
        {
            return (i >> 16); // Return high 16
        }

        private static int VertResFromCompositeRes(int i)
        {
            return (i & 0xFFFF); // Return low 16
        }

        /// <summary>
        /// All the inputs the worker needs, captured on the calling thread in DoOcr.
        /// </summary>
        private struct BackgroundWorkerDoWorkArgs
        {
            public IntPtr hbitmap;
            public Rect bounds;
            public string filePath;
            public int horizRes;
            public int vertRes;
            public bool previewInEditor;
            public bool detectColors;
            public bool copyToClipboard;
        }
        /// <summary>
        /// What DoWork hands back through e.Result.
        /// </summary>
        private struct BackgroundWorkerRunWorkerCompletedArgs
        {
            public OcrEngineResult ocrEngineResult;
            public string rtf;
            public bool previewInEditor;
            public bool copyToClipboard;
        }
        #endregion

        #region Member Variables
        private readonly IParentWindowWrapper _parentWindowWrapper;
        private readonly IOcrFactory _ocrFactory;
        private readonly ITrackerbirdController _trackerbird;
        private readonly IMessageBoxFactory _messageBoxFactory;
        private readonly IProgressBar _progressBar;
        private readonly IImageController _imageHelper;
        private readonly IRegistryConfig _registryConfig;

        private bool _isCaptureOcr = false;
        private bool _indeterminateProgress = false;
        private BackgroundWorker _backgroundWorker = new BackgroundWorker();
        /// <summary>
        /// Int32.MinValue means no percentage has been shown yet in this run.
        /// </summary>
        private int _lastProgressPercent = Int32.MinValue;
        #endregion
    }
}
