/*
 * Window bound to an OcrResultVm that turns keys into view-model commands: Escape runs the
 * save-and-close command, and Ctrl+C with nothing selected in the rich text box runs copy-all with
 * that box.
 */
using System.Windows.Controls;
using System.Windows.Input;

namespace SnagitCommonDotNet.OCR
{
	public partial class OcrResultDialog : SnagitCommonDotNet.Controls.CommonWindow
	{
		public OcrResultDialog(OcrResultVm viewModel)
		{
			DataContext = viewModel;
			InitializeComponent();

			// Handle Escape key to close the dialog
			PreviewKeyDown += (s, e) =>
			{
				if (e?.Key == Key.Escape)
				{
					// Closing with Escape still saves the window state
					(DataContext as OcrResultVm)?.SaveWindowStateAndCloseCommand?.Execute(null);
				}
			};
		}

		private void RichTextBox_OnKeyUp(object sender, KeyEventArgs e)
		{
			if (sender is not RichTextBox rtb) return;

			// With a selection, Ctrl+C is left to the box's own copy.
			if (e?.Key == Key.C && e.KeyboardDevice?.Modifiers == ModifierKeys.Control && rtb.Selection.IsEmpty)
			{
				(DataContext as OcrResultVm)?.CopyAllRichTextCommand?.Execute(rtb);
				e.Handled = true;
			}
		}
	}
}
