using WPFCommonViewModel.ViewModel;

namespace SnagitCommonDotNet.Outputs
{
    /// <summary>
    /// Base ViewModel class that all outputs that also expose options that need an
    /// editor in the configuration application will derive from.
    /// </summary>
    public class OutputOptionsViewModel : ViewModelBase
    {
    }

    /// <summary>
    /// A subclass that is used to have a central location for any options that
    /// might appear in the Clipboard OutputEditor class.
    /// </summary>
    public class ClipboardOptionsViewModel : OutputOptionsViewModel
    {
        private bool _preventClipboardTransparency;

        /// <summary>
        /// Outlook doesn't allow pasting transparent images, so this allows
        /// transparency to be converted to white.
        /// </summary>
        public bool PreventClipboardTransparency
        {
            // When true, transparent pixels are replaced with white on copy.
            get => _preventClipboardTransparency;
            set => SetProperty(ref _preventClipboardTransparency, value);
        }
    }

    /// <summary>
    /// A subclass that is used to have a central location for any options that
    /// might appear in the ProgramOutput OutputEditor class.
    /// </summary>
    public class ProgramOutputOptionsViewModel : OutputOptionsViewModel
    {
    }
}
