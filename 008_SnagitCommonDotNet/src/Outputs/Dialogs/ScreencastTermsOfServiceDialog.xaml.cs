/*
 * Terms-of-service window whose hyperlinks bind to a command that passes each link's target string
 * to the redirect service.
 */
using System;
using System.Windows;
using SnagitCommonDotNet.Redirect;
using WPFCommonControls.Utilities;
using WPFCommonViewModel.Command;

namespace SnagitCommonDotNet.Outputs.Dialogs
{
    public partial class ScreencastTermsOfServiceDialog : Window
    {
        private readonly IRedirect _redirect;
        private RelayCommand<string> _hyperlinkClickedCommand;

        public RelayCommand<string> HyperlinkClickedCommand
        {
            get
            {
                // The command is created on first read and cached in the field, so every binding
                // shares one instance. Its string parameter goes straight to LaunchRedirect.
                return _hyperlinkClickedCommand
                       ?? (_hyperlinkClickedCommand = new RelayCommand<String>(target => _redirect.LaunchRedirect(target)));
            }
        }

        public ScreencastTermsOfServiceDialog(IRedirect redirect)
        {
            // The redirect service is stored before InitializeComponent, so it is set before the
            // XAML can read HyperlinkClickedCommand.
            _redirect = redirect;
            InitializeComponent();
            DwmHelper.EnableDwmManagementOfWindow(this);
        }
    }
}
