/*
 * Code-behind for a modal dialog that collects a note title and message, which are copied into its
 * properties only when OK is clicked.
 */
using System.Windows;

using System.Windows.Controls;

using CommonManagedRes;

namespace Evernote.Windows
{
    /// <summary>
    /// Interaction logic for NoteInfoDialog.xaml
    /// </summary>
    public partial class NoteInfoDialog : Window
    {
        public string NoteTitle { get; private set; }
        public string Message { get; private set; }

        public NoteInfoDialog()
        {
            InitializeComponent();
        }

        private void OnOkClicked(object sender, RoutedEventArgs e)
        {
            NoteTitle = TitleTextBox.Text;
            Message = MessageTextBox.Text;
            // ShowDialog then returns true. If the dialog closes any other way, NoteTitle and
            // Message stay null.
            DialogResult = true;
            Close();
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            TitleTextBox.Focus();
        }
    }
}
