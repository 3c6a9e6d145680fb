using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Web.WebView2.Wpf;

namespace SnagitCommonDotNet.Web
{
    /// <summary>
    /// Hosts a WebView2 browser for the program's web content. Setting <see cref="SourceProperty"/>
    /// navigates; a failure to start the browser is reported through
    /// <see cref="OnEnsureCoreWebView2Failed"/> or <see cref="OnWebView2InitializationError"/>.
    /// </summary>
    public class SnagitWebView : Border, IDisposable
    {
        public static readonly DependencyProperty SourceProperty =
            DependencyProperty.Register("Source", typeof(Uri), typeof(SnagitWebView), new PropertyMetadata(null, OnSourceChanged));

        private bool _disposed;

        public SnagitWebView()
        {
            WebView = new WebView2();
            WebView.CoreWebView2InitializationCompleted += OnCoreWebView2InitializationCompleted;
            WebView.MouseEnter += (sender, e) => MouseEnterWebContent?.Invoke(this, e);
            WebView.MouseLeave += (sender, e) => MouseLeaveWebContent?.Invoke(this, e);
            Child = WebView;
            Loaded += OnLoaded;
        }

        public event MouseEventHandler MouseEnterWebContent;

        public event MouseEventHandler MouseLeaveWebContent;

        /// <summary>
        /// Raised when the browser runtime could not be started.
        /// </summary>
        public event EventHandler OnEnsureCoreWebView2Failed;

        /// <summary>
        /// Raised when the browser started but failed to initialize.
        /// </summary>
        public event EventHandler OnWebView2InitializationError;

        public WebView2 WebView { get; }

        public Uri Source
        {
            get => (Uri)GetValue(SourceProperty);
            set => SetValue(SourceProperty, value);
        }

        /// <summary>
        /// The color shown behind the page before and while it draws.
        /// </summary>
        public System.Drawing.Color DefaultBackgroundColor
        {
            get => WebView.DefaultBackgroundColor;
            set => WebView.DefaultBackgroundColor = value;
        }

        /// <summary>
        /// Whether the view offers to open its page in the user's browser.
        /// </summary>
        public bool ShowOpenInBrowser { get; set; } = true;

        public void Dispose()
        {
            if (_disposed)
            {
                return;
            }

            _disposed = true;
            Loaded -= OnLoaded;
            WebView.CoreWebView2InitializationCompleted -= OnCoreWebView2InitializationCompleted;
            WebView.Dispose();
        }

        private async void OnLoaded(object sender, RoutedEventArgs e)
        {
            if (_disposed || WebView.CoreWebView2 != null)
            {
                return;
            }

            try
            {
                await WebView.EnsureCoreWebView2Async();
            }
            catch (Exception)
            {
                OnEnsureCoreWebView2Failed?.Invoke(this, EventArgs.Empty);
            }
        }

        private void OnCoreWebView2InitializationCompleted(object sender, Microsoft.Web.WebView2.Core.CoreWebView2InitializationCompletedEventArgs e)
        {
            if (!e.IsSuccess)
            {
                OnWebView2InitializationError?.Invoke(this, EventArgs.Empty);
            }
        }

        private static void OnSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var view = (SnagitWebView)d;
            if (!view._disposed && e.NewValue is Uri uri)
            {
                view.WebView.Source = uri;
            }
        }
    }
}
