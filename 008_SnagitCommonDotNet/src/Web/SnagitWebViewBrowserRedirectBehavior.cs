/*
 * Hooks the hosted WebView2's new-window requests, cancels the built-in popup and hands the
 * address to the shell instead. Because CoreWebView2 may not exist yet when the behavior attaches,
 * it listens for initialization as well as subscribing directly when the core is already there.
 * Detaching undoes both subscriptions.
 */
using System.Diagnostics;
using System.Windows;
using System.Windows.Input;
using Microsoft.Web.WebView2.Core;
using Microsoft.Xaml.Behaviors;

namespace SnagitCommonDotNet.Web
{
    /// <summary>
    /// Opens links that ask for a new window in the user's browser instead of a browser popup,
    /// then runs <see cref="LearnMoreCommand"/> (for example to close the tooltip).
    /// </summary>
    public class SnagitWebViewBrowserRedirectBehavior : Behavior<SnagitWebView>
    {
        public static readonly DependencyProperty LearnMoreCommandProperty =
            DependencyProperty.Register("LearnMoreCommand", typeof(ICommand), typeof(SnagitWebViewBrowserRedirectBehavior), new PropertyMetadata(null));

        public ICommand LearnMoreCommand
        {
            get => (ICommand)GetValue(LearnMoreCommandProperty);
            set => SetValue(LearnMoreCommandProperty, value);
        }

        protected override void OnAttached()
        {
            // Covers the case where CoreWebView2 is created after the behavior attaches; the check
            // below covers a core that already exists.
            AssociatedObject.WebView.CoreWebView2InitializationCompleted += OnInitialized;
            if (AssociatedObject.WebView.CoreWebView2 != null)
            {
                AssociatedObject.WebView.CoreWebView2.NewWindowRequested += OnNewWindowRequested;
            }
        }

        protected override void OnDetaching()
        {
            // Removing both handlers stops the behavior from reacting once it is detached from the
            // control.
            AssociatedObject.WebView.CoreWebView2InitializationCompleted -= OnInitialized;
            if (AssociatedObject.WebView.CoreWebView2 != null)
            {
                AssociatedObject.WebView.CoreWebView2.NewWindowRequested -= OnNewWindowRequested;
            }
        }

        private void OnInitialized(object sender, CoreWebView2InitializationCompletedEventArgs e)
        {
            // After failed initialization there is no usable CoreWebView2, so nothing is hooked.
            if (e.IsSuccess)
            {
                AssociatedObject.WebView.CoreWebView2.NewWindowRequested += OnNewWindowRequested;
            }
        }

        private void OnNewWindowRequested(object sender, CoreWebView2NewWindowRequestedEventArgs e)
        {
            // Marking the request handled stops WebView2 from opening its own window.
            e.Handled = true;
            // With UseShellExecute true the OS opens the URI with its default handler, instead of
            // trying to run it as a program.
            Process.Start(new ProcessStartInfo(e.Uri) { UseShellExecute = true });
            // A null command, or one whose CanExecute returns false, is skipped.
            if (LearnMoreCommand?.CanExecute(null) == true)
            {
                LearnMoreCommand.Execute(null);
            }
        }
    }
}
