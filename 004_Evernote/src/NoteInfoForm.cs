/*
 * Dialog that asks for a note title and message; OK copies both text boxes into Title and Message
 * and closes with OK.
 */
using System;
using System.Windows.Forms;

namespace Evernote
{
	public partial class NoteInfoForm : Form
	{
		public string Title { get; set; }
		public string Message { get; set; }

		public NoteInfoForm()
		{
			InitializeComponent();
		}

		private void OKButtonClicked(object sender, EventArgs e)
		{
			Title = _titleTextBox.Text;
			Message = _messageTextBox.Text;
			DialogResult = DialogResult.OK;
		}

		private void NoteInfoForm_Shown(object sender, EventArgs e)
		{
			_titleTextBox.Focus();
		}
	}
}
