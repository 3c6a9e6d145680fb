using System;
using System.Windows;
using System.Windows.Media.Imaging;
using ObsaDex.ExtensibilityFramework.Plugins;

namespace PluginCommon.UI
{
    /// <summary>
    /// Asks the user to sign in through the host. Sign In starts the host's sign-in and the dialog
    /// closes with true once the user is signed in; Cancel or closing gives false.
    /// </summary>
    public partial class TscSignInDialog : Window
    {
        private readonly ISignInContext<OAuthAuthenticationInfo> _signInContext;

        public TscSignInDialog(ISignInContext<OAuthAuthenticationInfo> signInContext, string windowTitle, string header, string message,
            string signInButtonText, string cancelButtonText, Uri imageUri)
        {
            _signInContext = signInContext;
            InitializeComponent();

            Title = windowTitle;
            HeaderTextBlock.Text = header;
            MessageTextBlock.Text = message;
            SignInButton.Content = signInButtonText;
            CancelButton.Content = cancelButtonText;
            if (imageUri != null)
            {
                HeaderImage.Source = new BitmapImage(imageUri);
            }

            _signInContext.UserSignedIn += OnUserSignedIn;
            Closed += (s, e) => _signInContext.UserSignedIn -= OnUserSignedIn;
        }

        private void OnSignInClick(object sender, RoutedEventArgs e)
        {
            _signInContext.LaunchSignIn();
            if (_signInContext.IsSignedIn())
            {
                DialogResult = true;
            }
        }

        private void OnUserSignedIn(object sender, EventArgs e)
        {
            // The host may raise the event from another thread.
            Dispatcher.BeginInvoke(new Action(() =>
            {
                if (IsVisible)
                {
                    DialogResult = true;
                }
            }));
        }
    }
}
