/*
 * Runs the OCR result window for a native caller. ShowDialog builds a fresh dialog, restores the
 * remembered size, wires the plain-text toggle to re-render, and blocks until the window closes;
 * it then reports whether Copy All was used. The two commands act only while the dialog is open,
 * because _dialog is null at other times. The remembered size is static, so every instance in the
 * process shares it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using WPFCommonViewModel.Command;
using WPFCommonViewModel.ViewModel;

namespace SnagitCommonDotNet.OCR
{
    /// <summary>
    /// The recognized text shown in the <see cref="OcrResultDialog"/>, as rich text or plain
    /// text, with Copy All and Close. The dialog keeps its size from one showing to the next.
    /// </summary>
    public class OcrResultVm : ViewModelBase
    {
        /// <summary>
        /// Set only by SaveWindowStateAndClose, and only from a window in its normal state. It is
        /// null until then, so the first showing keeps the dialog's own size.
        /// </summary>
        private static Size? _savedWindowSize;

        private OcrResultDialog _dialog;
        private bool _copyAllPerformed;

        public OcrResultVm()
        {
            CopyAllRichTextCommand = new RelayCommand<RichTextBox>(CopyAll);
            SaveWindowStateAndCloseCommand = new RelayCommand(SaveWindowStateAndClose);
        }

        public string OcrResultRtf { get; set; }

        public bool IsTable { get; set; }

        public bool IsCaptureOcr { get; set; }

        public ICommand CopyAllRichTextCommand { get; }

        public ICommand SaveWindowStateAndCloseCommand { get; }

        /// <summary>
        /// Shows the result modally over the native window and records how it was left.
        /// </summary>
        public void ShowDialog(IntPtr parent)
        {
            // Reset for each showing, so the exit report covers only this one.
            _copyAllPerformed = false;
            _dialog = new OcrResultDialog(this);
            new WindowInteropHelper(_dialog).Owner = parent;
            if (_savedWindowSize.HasValue)
            {
                _dialog.Width = _savedWindowSize.Value.Width;
                _dialog.Height = _savedWindowSize.Value.Height;
            }

            // The handlers go on the new dialog each time, so they do not pile up across showings.
            _dialog.ShowPlainTextToggle.Checked += (sender, args) => UpdateDisplay();
            _dialog.ShowPlainTextToggle.Unchecked += (sender, args) => UpdateDisplay();
            // Renders once before the window opens, because the toggle events fire only on a
            // change.
            UpdateDisplay();

            _dialog.ShowDialog();
            _dialog = null;
            OcrResultModel.TrackOnExit(_copyAllPerformed, IsCaptureOcr);
        }

        /// <summary>
        /// IsChecked is nullable, so an indeterminate toggle and a closed dialog both count as the
        /// rich view.
        /// </summary>
        private bool ShowPlainText => _dialog?.ShowPlainTextToggle.IsChecked == true;

        private void UpdateDisplay()
        {
            var richTextBox = _dialog?.richTextBox;
            if (richTextBox == null)
            {
                return;
            }

            string plainRtf = OcrResultModel.PlainTextWithinRtfSingleLineSpacing(OcrResultRtf, richTextBox.FontSize);
            OcrResultModel.UpdateRichTextBoxDisplay(plainRtf, OcrResultRtf, ShowPlainText, IsTable, richTextBox);
        }

        private void CopyAll(RichTextBox richTextBox)
        {
            if (richTextBox == null)
            {
                return;
            }

            var data = new DataObject();
            data.SetText(OcrResultModel.ExtractPlainUnicodeTextFromRtf(richTextBox));
            // Plain text always goes on the clipboard. RTF is added only while the rich view is
            // shown and there is RTF to give.
            if (!ShowPlainText && !string.IsNullOrEmpty(OcrResultRtf))
            {
                data.SetData(DataFormats.Rtf, OcrResultRtf);
            }

            // Passing true keeps the data on the clipboard after the application exits.
            Clipboard.SetDataObject(data, true);
            _copyAllPerformed = true;
            OcrResultModel.TrackCopyAll(ShowPlainText, IsTable, IsCaptureOcr);
        }

        private void SaveWindowStateAndClose()
        {
            if (_dialog == null)
            {
                return;
            }

            // A maximized or minimized window's size is not kept, so the next showing opens at the
            // last normal size.
            if (_dialog.WindowState == WindowState.Normal)
            {
                _savedWindowSize = new Size(_dialog.ActualWidth, _dialog.ActualHeight);
            }

            _dialog.Close();
        }
    }
}
