/*
 * Static helpers that load OCR result RTF into WPF rich text boxes, rebuild plain text as
 * single-spaced RTF, and report copy-all usage events. Display and conversion both go through one
 * loader that writes the RTF as ASCII into a memory stream and loads it into a text range, logging
 * instead of throwing on failure. The logger and tracker are resolved once from the dependency
 * container and may be null, in which case logging or tracking is skipped.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using SnagitCommonDotNet.Logging;
using SnagitCommonDotNet.Trackerbird;
using ObsaDex.DependencyInjection;

namespace SnagitCommonDotNet.OCR
{
	public static class OcrResultModel
	{
		/// <summary>
		/// Upper limit on the page width computed for a table.
		/// </summary>
		private const double MaximumFlowDocumentPageWidth = 1000000;
		private static readonly ICommonMessageLogger _messageLogger = Dependency.DependencyContainer?.Resolve<ICommonMessageLogger>();
		private static readonly ITrackerbirdController _tracker = Dependency.DependencyContainer?.Resolve<ITrackerbirdController>();

		/// <summary>
		/// Clears the box, then loads either the plain-text RTF, never sized as a table, or the
		/// formatted RTF, sized as a table only when isTable is set.
		/// </summary>
		public static void UpdateRichTextBoxDisplay(string rtfWrappedPlainText, string rtf, bool showPlainText, bool isTable, RichTextBox rtb)
		{
			if (rtb == null)
				return;

			// Clear existing content
			rtb.Document.Blocks.Clear();

			if (showPlainText)
			{
				LoadRtfToRichTextBox(rtfWrappedPlainText, rtb, isTable: false);
			}
			else
			{
				LoadRtfToRichTextBox(rtf, rtb, isTable);
			}
		}

		/// <summary>
		/// Convert the converted rtf back to plain text format, but single line spacing
		/// </summary>
		public static string PlainTextWithinRtfSingleLineSpacing(string rtf, double fontSize)
		{
			if (string.IsNullOrEmpty(rtf))
				return string.Empty;

			var flowDoc = new FlowDocument();
			var range = new TextRange(flowDoc.ContentStart, flowDoc.ContentEnd);
			LoadRtfIntoTextRange(rtf, range);

			// Trimmed text that is empty or whitespace yields an empty string, not empty RTF.
			string plainText = range.Text.Trim();

			if (string.IsNullOrWhiteSpace(plainText))
				return string.Empty;

			// No margin and a line height of 1.2 times the font size keep lines single-spaced; for
			// example, fontSize 10 gives a line height of 12.
			var para = new Paragraph
			{
				Margin = new Thickness(0),
				LineHeight = fontSize * 1.2
			};

			// StringSplitOptions.None keeps blank lines, so each one becomes an empty run between
			// line breaks.
			var lines = plainText.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
			for (int i = 0; i < lines.Length; i++)
			{
				para.Inlines.Add(new Run(lines[i]));
				if (i < lines.Length - 1) // Don’t add LineBreak on the last line
					para.Inlines.Add(new LineBreak());
			}

			var singleLineFlowDoc = new FlowDocument(para);

			var singleLineRange = new TextRange(singleLineFlowDoc.ContentStart, singleLineFlowDoc.ContentEnd);
			// The rebuilt document is saved as RTF into memory and read back from the start as a
			// string.
			using var ms = new MemoryStream();
			singleLineRange.Save(ms, DataFormats.Rtf);
			ms.Seek(0, SeekOrigin.Begin);
			using var reader = new StreamReader(ms);

			return reader.ReadToEnd();
		}

		public static void TrackCopyAll(bool plain, bool isTable, bool isCaptureOcr)
		{
			if (_tracker == null)
				return;

			// A formatted copy of a table has its own event; a plain copy of a table falls through
			// to the plain events.
			if (isTable && !plain)
			{
				var eventToTrack = isCaptureOcr ? TrackerEvent.CaptureCopyAllRtfTable : TrackerEvent.EditorCopyAllRtfTable;
				_tracker.TrackEventUnderGroup(TrackerGroup.GrabText, eventToTrack);
				return;
			}

			if (isCaptureOcr)
			{
				var eventToTrack = plain ? TrackerEvent.CaptureCopyAllPlain : TrackerEvent.CaptureCopyAllRtf;
				_tracker.TrackEventUnderGroup(TrackerGroup.GrabText, eventToTrack);
				return;
			}

			{
				var eventToTrack = plain ? TrackerEvent.EditorCopyAllPlain : TrackerEvent.EditorCopyAllRtf;
				_tracker.TrackEventUnderGroup(TrackerGroup.GrabText, eventToTrack);
			}
		}

		public static void TrackOnExit(bool copyAllPerformed, bool isCaptureOcr)
		{
			// The early-exit event is recorded only when no copy-all took place.
			if (_tracker == null || copyAllPerformed)
				return;

			var eventToTrack = isCaptureOcr ? TrackerEvent.CaptureCopyAllEarlyExit : TrackerEvent.EditorCopyAllEarlyExit;
			_tracker.TrackEventUnderGroup(TrackerGroup.GrabText, eventToTrack);
		}

		private static void LoadRtfToRichTextBox(string rtf, RichTextBox rtb, bool isTable)
		{
			if (rtb == null)
				return;

			// NaN lets the page width follow the box, so a width set for an earlier table does not
			// carry over.
			rtb.Document.PageWidth = double.NaN;

			if (string.IsNullOrEmpty(rtf))
			   return;

			var range = new TextRange(rtb.Document.ContentStart, rtb.Document.ContentEnd);
			LoadRtfIntoTextRange(rtf, range);

			if (!isTable)
				return;

			var table = rtb.Document.Blocks.OfType<Table>().FirstOrDefault();
			// Only the first table is sized, and only when every column width is absolute;
			// otherwise the width stays NaN.
			if (table == null || table.Columns.Any(column => !column.Width.IsAbsolute))
				return;

			double columnWidthSum = table.Columns.Sum(column => column.Width.Value);
			double cellSpacingWidthSum = table.CellSpacing * table.Columns.Count;
			double documentPadding =
				GetFinitePadding(rtb.Document.PagePadding.Left) +
				GetFinitePadding(rtb.Document.PagePadding.Right);

			// Example: columns of 200 and 300, cell spacing 2 and padding 5 on each side give 500
			// + 4 + 10 = 514.
			double widthNeeded = columnWidthSum + cellSpacingWidthSum + documentPadding;
			rtb.Document.PageWidth = Math.Min(widthNeeded, MaximumFlowDocumentPageWidth);
		}

		private static double GetFinitePadding(double padding)
		{
			// NaN (auto) padding counts as zero so the width sum stays a number.
			return double.IsNaN(padding) ? 0 : padding;
		}

		private static void LoadRtfIntoTextRange(string rtf, TextRange range)
		{
			try
			{
				using (MemoryStream ms = new MemoryStream())
				{
					// The writer uses ASCII with no byte order mark, as the RTF reader expects
					// single-byte text.
					using (StreamWriter writer = new StreamWriter(ms, System.Text.Encoding.ASCII))
					{
						writer.Write(rtf);
						writer.Flush();
						ms.Position = 0;
						range.Load(ms, DataFormats.Rtf);
					}
				}
			}
			catch (Exception ex)
			{
				_messageLogger?.LogException(ex);
			}
		}

		/// <summary>
		/// Get plain text for less complex events, using rich text box to extract plain text.
		/// </summary>
		public static string ExtractPlainUnicodeTextFromRtf(RichTextBox rtb)
		{
			// Returns the whole document as text, whichever RTF was last loaded.
			TextRange textRange = new TextRange(rtb.Document.ContentStart, rtb.Document.ContentEnd);

			return textRange.Text;
		}
	}
}
