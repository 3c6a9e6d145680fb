/*
 * Closes the first open OcrResultDialog on the WPF dispatcher thread, either directly or through
 * Invoke from other threads. Nothing happens when there is no application or dispatcher.
 */
using System.Linq;
using System.Windows;
using System.Windows.Threading;

namespace SnagitCommonDotNet.OCR;

internal class OcrInterop : IOcrInterop
{
    /// <summary>
    /// Thread-safe call to close the OCR result dialog.
    /// </summary>
    public void CloseOcrWindow()
    {
        var app = Application.Current;

        if (app?.Dispatcher == null)
        {
            return;
        }

        if (app.Dispatcher.CheckAccess())
        {
            CloseOcrWindowImpl(app);
        }
        else
        {
            app.Dispatcher.Invoke(() => CloseOcrWindowImpl(app));
        }
    }

    private static void CloseOcrWindowImpl(Application app)
    {
        app.Windows.OfType<OcrResultDialog>().FirstOrDefault()?.Close();
    }
}
