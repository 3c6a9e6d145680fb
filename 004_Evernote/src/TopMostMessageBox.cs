/*
 * Shows message boxes that stay above other windows; the shorter overloads use an empty title, an
 * OK button and no icon.
 */
using System.Windows.Forms;

namespace Evernote
{
	public static class TopMostMessageBox
	{
		public static DialogResult Show(string message)
		{
			return Show(message,string.Empty, MessageBoxButtons.OK);
		}

		public static DialogResult Show(string message, string title)
		{
			return Show(message, title, MessageBoxButtons.OK);
		}

		public static DialogResult Show(string message, string title, MessageBoxButtons buttons)
		{
			return Show(message, title, buttons, MessageBoxIcon.None);
		}

		public static DialogResult Show(string message, string title, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			// A hidden TopMost form owns the box so that it opens on top, and the form is disposed
			// after the user answers.
			using (var tempForm = new Form{TopMost = true})
			{
				return MessageBox.Show(tempForm,message, title, buttons, icon);
			}
		}
	}
}
