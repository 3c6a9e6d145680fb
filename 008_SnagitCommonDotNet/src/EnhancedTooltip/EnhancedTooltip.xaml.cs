using System;
using System.Diagnostics;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using Microsoft.Web.WebView2.Core;
using Microsoft.Xaml.Behaviors;
using SnagitCommonDotNet.Registry;
using SnagitCommonDotNet.Utilities;
using SnagitCommonDotNet.Web;
using WPFCommonViewModel.Command;

namespace SnagitCommonDotNet.EnhancedTooltip
{
  public partial class EnhancedTooltip : Popup
  {
    #region Constants

    /// <summary>
    /// Fixed popup content height used when the web content failed to load.
    /// </summary>
    private const double ErrorContentHeight = 350;
    private const double LeaveDelayMilliseconds = 50.0;
    private const double ResizeDelayMilliseconds = 5.0;
    /// <summary>
    /// Web content and error content stay hidden until the pointer has hovered this long.
    /// </summary>
    private const int MinimumHoverMilliseconds = 1000;
    private const string HideMediaContentScript = "document.getElementsByClassName('visual-content-container')[0].style.display = 'none'";
    private const string MeasureContentHeightScript = "document.body.scrollHeight";
    private static readonly Duration ResizeAnimationDuration = new Duration(TimeSpan.FromMilliseconds(100));

    #endregion

    #region Private Fields

    /// <summary>
    /// Shared by all tooltips so that opening one closes the previously open one.
    /// </summary>
    private static EnhancedTooltip _activeTooltip;
    private SnagitWebView _snagitWebView;
    private DispatcherTimer _leaveDelayTimer;
    private DispatcherTimer _resizeTimer;
    private readonly Stopwatch _hoverStopwatch = new Stopwatch();
    /// <summary>
    /// NaN means no height has been measured yet, so the first measurement never counts as
    /// unchanged.
    /// </summary>
    private double _resizedHeight = double.NaN;
    /// <summary>
    /// Keeps the web content mouse handlers from being added twice per WebView.
    /// </summary>
    private bool _webViewMouseEventsAttached;

    #endregion

    #region Constructor

    public EnhancedTooltip(UIElement placementTarget)
    {
      InitializeComponent();

      InitializeTimers();

      PlacementTarget = placementTarget;

      // Hover and click are tracked on the placement target; the constructor leaves these
      // subscriptions in place, and only the initialization-error path removes them.
      PlacementTarget.MouseEnter += this.PlacementTarget_MouseEnter;
      PlacementTarget.MouseLeave += this.PlacementTarget_MouseLeave;
      PlacementTarget.PreviewMouseDown += this.PlacementTarget_PreviewMouseDown;
    }

    #endregion

    #region Event Handlers

    private void WebViewInitialized(object sender, EventArgs e)
    {
      var webView = _snagitWebView;
      if (webView == null)
        return;

      // The initialization event may arrive off the UI thread; the handler is attached on the
      // dispatcher.
      this.Dispatcher?.Invoke(() =>
        {
          try
          {
            // Make sure the panel hasn't changed while we wait for executing on UI thread.
            // If so, we should bail out because it's not valid anymore.
            if (webView != _snagitWebView || sender != webView.WebView ||
                webView.WebView.CoreWebView2 == null)
              return;

            webView.WebView.CoreWebView2.DOMContentLoaded += ContentLoaded;
          }
          catch (ObjectDisposedException)
          {
            // this can happen if the Webview is disposed between the top check and Dispatcher; ignore.
          }
        }
      );
    }
    private void ContentLoaded(object sender, EventArgs e)
    {
      var webView = _snagitWebView;
      if (webView == null)
        return;

      // Hiding media content needs the DOM, so the script runs only after DOMContentLoaded for the
      // current WebView.
      this.Dispatcher?.Invoke(() =>
        {
          if (webView == _snagitWebView && sender == webView.WebView.CoreWebView2)
          {
            var showMediaContent = (this.DataContext as EnhancedTooltipVm)?.ShowMediaContent ?? false;
            if (!showMediaContent)
            {
              webView.WebView.ExecuteScriptAsync(HideMediaContentScript);
            }
          }
        }
      );
    }

    private async void WebView2InitializationError(object sender, EventArgs e)
    {
      var webView = _snagitWebView;
      if (webView == null)
        return;

      //CloseTooltip() will unsubscribe from navigation completion
      Closed += ClosedAfterInitializationError;

      await ShowErrorAfterHoverDelayAsync(webView);
    }

    private void ClosedAfterInitializationError(object sender, EventArgs e)
    {
      Closed -= ClosedAfterInitializationError;

      //unsubscribe parent mouse events
      PlacementTarget.MouseEnter -= this.PlacementTarget_MouseEnter;
      PlacementTarget.MouseLeave -= this.PlacementTarget_MouseLeave;
      PlacementTarget.PreviewMouseDown -= this.PlacementTarget_PreviewMouseDown;

      // detach popup to properly release webview so it can be reused for other tooltips.
      (this.VisualParent as Panel)?.Children.Remove(this);

      (DataContext as EnhancedTooltipVm)?.ToggleDefaultTooltips(true);

      DataContext = null;
    }

    /// <summary>
    /// Close tooltip if left mouse button is pressed.
    /// Handling mouse events in the PlacementTarget instead of the popup content because for mouse events the popup contents
    /// only gets on top of the placement target if something changes in the tooltip content,
    /// for example as soon as we start to render the WebView.
    /// </summary>
    private void PlacementTarget_PreviewMouseDown(object sender, MouseButtonEventArgs e)
    {
      CloseTooltip();
    }

    private void CloseCommandBinding_Executed(object sender, ExecutedRoutedEventArgs e)
    {
      if (this.IsOpen)
      {
        CloseTooltip();
      }
    }

    private void PlacementTarget_MouseEnter(object sender, MouseEventArgs e)
    {
      // Re-entering within the leave delay cancels the pending close.
      _leaveDelayTimer.Stop();

      // ignore repeated mouse enter events
      if (IsOpen)
        return;

      // Hover time counts from this enter, which the minimum hover delay relies on.
      _hoverStopwatch.Restart();

      // hide content until web content has been fully loaded
      PopupContent.Opacity = 0;
      PopupBackgroundRectangle.Opacity = 0;

      // With the registry switch off, the default tooltips are restored and no popup opens.
      if (RegistryConfig.GetValue(BoolItem.EnableEnhancedTooltips))
      {
        (this.DataContext as EnhancedTooltipVm)?.ToggleDefaultTooltips(false);
      }
      else
      {
        (this.DataContext as EnhancedTooltipVm)?.ToggleDefaultTooltips(true);
        return;
      }

      //force new tooltips to close old ones. Snagit can't show this using a Popup
      if (_activeTooltip != this)
      {
        _activeTooltip?.CloseTooltip();
        _activeTooltip = this;
      }

      // needs loading height (not preloaded)
      if (this.DataContext is EnhancedTooltipVm vm)
        vm.SetLoadingHeight();

      // The popup opens invisible (opacity 0); content is revealed only after loading and the
      // hover delay.
      IsOpen = true;

      //WebView of previous Tooltip could be still released. WebView is initialized on the UI thread using a new Dispatcher cycle.
      //We enqueue InitializeWebView until all other events of this cycle has been executed
      this.Dispatcher?.InvokeAsync(InitializeWebView, DispatcherPriority.Loaded);
    }

    /// <summary>
    /// Initializes the webview. Must be run after view has started to be drawn so we can get the correct placement and size
    /// </summary>
    private void InitializeWebView()
    {
      //can be closed in the meantime
      if (!IsOpen || _snagitWebView != null)
        return;

      var urlBinding = new Binding
      {
        Source = (this.DataContext as EnhancedTooltipVm)?.ToolTipSourceUri,
        Mode = BindingMode.OneWay
      };

      _snagitWebView = new SnagitWebView
      {
        DefaultBackgroundColor = Color.Transparent,
        ShowOpenInBrowser = false
      };
      // Kept unfocusable until content is shown so the hidden WebView doesn't take focus.
      _snagitWebView.WebView.Focusable = false;

      //Gets redirect from Tooltip Wrapper
      var binding = new Binding
      {
        Source = CloseTooltipCommand
      };

      var openInBrowserBehavior = new SnagitWebViewBrowserRedirectBehavior();
      BindingOperations.SetBinding(openInBrowserBehavior,
        SnagitWebViewBrowserRedirectBehavior.LearnMoreCommandProperty,
        binding);
      openInBrowserBehavior.Attach(_snagitWebView);

      _snagitWebView.OnWebView2InitializationError += WebView2InitializationError;
      _snagitWebView.OnEnsureCoreWebView2Failed += EnsureCoreWebView2Failed;

      //sets the content (tooltip.html)
      _snagitWebView.WebView.CoreWebView2InitializationCompleted += WebViewInitialized;

      //html page has been downloaded and parsed
      _snagitWebView.WebView.NavigationCompleted += WebView_NavigationCompleted;

      // The WebView goes into the visual tree before its source binding is set, so navigation
      // starts on a hosted control.
      WebViewContainer.Child = _snagitWebView;
      _snagitWebView.SetBinding(SnagitWebView.SourceProperty, urlBinding);
    }

    /// <summary>
    /// Sets the box the full size the webview wants once its loaded
    /// The navigation completes once the html has finished loading by the webview and parsing the content, no waiting for client-side
    /// generated html or images
    /// </summary>
    private async void WebView_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
    {
      var webView = _snagitWebView;
      if (webView == null)
        return;

      // check navigation errors, OperationCanceled means a previous navigation has been cancelled
      if (!e.IsSuccess && e.WebErrorStatus != CoreWebView2WebErrorStatus.OperationCanceled)
      {
        // Make sure the panel hasn't changed while we were still waiting for
        // navigation to complete for this (potentially) old panel reference
        if (webView != _snagitWebView || sender != webView.WebView)
          return;
        
        await ShowErrorAfterHoverDelayAsync(webView);

        return;
      }
      
      // Make sure the panel hasn't changed while we were still waiting for
      // navigation to complete for this (potentially) old panel reference
      if (webView != _snagitWebView || sender != webView.WebView)
        return;

      // Ensure the web content stays hidden until the tooltip has been shown for at least 1 second,
      // so the user doesn't see it unless they were intending to hover (longer than 1 second)
      webView.WebView.Visibility = Visibility.Collapsed;
      // Waits only for what is left of the minimum hover; e.g. after 300 ms of hovering the wait
      // is 700 ms.
      await WaitForMinimumHoverDelayAsync();

      await this.Dispatcher.InvokeAsync(() =>
        {
          // Check again inside the UI thread dispatch to ensure the webview/panel haven't changed
          // while we were waiting for the minimum hover delay
          if (webView != _snagitWebView || sender != webView.WebView || !IsOpen)
            return;

          WebViewContainer.Opacity = 1;
          webView.WebView.Visibility = Visibility.Visible;
          webView.WebView.Focusable = true;
          webView.WebView.Focus();
          AttachWebViewMouseEvents(webView);

          //enable hittesting after web content has been loaded.
          //we need this to set the actual size before allowing the cursor to meet them (mouseleave, mouseenter, ...) to avoid weird animations.
          PopupContent.IsHitTestVisible = true;

          //show content after webview has been rendered, so we avoid weird content animations showing the actual used size
          PopupContent.Opacity = 1;
          PopupBackgroundRectangle.Opacity = 1;

          // Resets so the first measurement after showing always triggers at least one more check.
          _resizedHeight = double.NaN;

          // size content (binding nor just setting to a huge size does not work with webview)
          // but must be done after the size themes (e.g. the link preview box size) was overwritten by the js sent with the completed event
          _resizeTimer.Start();
        }
      );
    }

    private async Task ShowErrorAfterHoverDelayAsync(SnagitWebView webView)
    {
      await WaitForMinimumHoverDelayAsync();

      await this.Dispatcher.InvokeAsync(() =>
        {
          if (webView != _snagitWebView || !IsOpen)
            return;

          (this.DataContext as EnhancedTooltipVm)?.SetContentHeight(ErrorContentHeight);

          webView.Opacity = 1;
          WebViewContainer.Opacity = 1;
          //enable hittest so user can still read the information
          PopupContent.IsHitTestVisible = true;
          PopupContent.Opacity = 1;
          PopupBackgroundRectangle.Opacity = 1;
        });
    }

    private async Task WaitForMinimumHoverDelayAsync()
    {
      // Negative when the hover already lasted longer than the minimum, in which case there is no
      // wait.
      var delay = TimeSpan.FromMilliseconds(MinimumHoverMilliseconds) - _hoverStopwatch.Elapsed;
      if (delay > TimeSpan.Zero)
        await Task.Delay(delay);
    }

    private void PlacementTarget_MouseLeave(object sender, MouseEventArgs e)
    {
      // if content hasn't loaded (e.g. if hovering a folder), close the tooltip right away
      if (!PopupContent.IsHitTestVisible)
      {
        CloseTooltip();
        return;
      }

      if (!_leaveDelayTimer.IsEnabled)
      {
        _leaveDelayTimer.Start();
      }
    }

    private void AttachWebViewMouseEvents(SnagitWebView webView)
    {
      if (_webViewMouseEventsAttached)
        return;

      webView.MouseEnterWebContent += Content_MouseEnter;
      webView.MouseLeaveWebContent += Content_MouseLeave;
      _webViewMouseEventsAttached = true;
    }

    private void Content_MouseEnter(object sender, MouseEventArgs e)
    {
      _leaveDelayTimer.Stop();
      this.IsOpen = true;
    }

    private void Content_MouseLeave(object sender, MouseEventArgs e)
    {
      if (!_leaveDelayTimer.IsEnabled && IsOpen)
      {
        _leaveDelayTimer.Start();
      }
    }

    #endregion

    #region Timers

    private void InitializeTimers()
    {
      _leaveDelayTimer = new DispatcherTimer
      {
        Interval = TimeSpan.FromMilliseconds(LeaveDelayMilliseconds)
      };

      _leaveDelayTimer.Tick += LeaveDelayTimer_Tick;

      _resizeTimer = new DispatcherTimer
      {
        Interval = TimeSpan.FromMilliseconds(ResizeDelayMilliseconds)
      };

      _resizeTimer.Tick += ResizeTimer_Tick;
    }

    private void LeaveDelayTimer_Tick(object sender, EventArgs e)
    {
      // If the mouse is not hovering over the button or over the content within the allotted time
      // close the popup immediately
      CloseTooltip();
      // Stopped after closing so the tick fires at most once per leave.
      _leaveDelayTimer.Stop();
    }

    /// <summary>
    /// check webview size and resize the content if needed. Amlost every bit of content has to be queried individually, 
    /// we need the whole html size 
    /// we run this in regular intervalls to instantly animate resizes.
    /// </summary>
    private async void ResizeTimer_Tick(object sender, EventArgs e)
    {
      // ensure the timer is only running if we are resizing it
      _resizeTimer.Stop();

      var webView = _snagitWebView;
      if (webView == null || !IsOpen)
        return;

      // Get the height of the html content
      string heightCss;
      try
      {
        // Script result comes back as a JSON string, e.g. "412" for a 412-pixel body.
        heightCss = await webView.WebView.ExecuteScriptAsync(MeasureContentHeightScript);
      }
      catch (ObjectDisposedException)
      {
        return;
      }
      catch (InvalidOperationException)
      {
        return;
      }

      // Make sure the webview hasn't been disposed/replaced while we were waiting for async execution
      if (webView != _snagitWebView || !IsOpen)
        return;

      // Non-numeric, zero or infinite results skip the update but keep polling.
      if (double.TryParse(heightCss, out double htmlHeight) && htmlHeight > 0 && 
          !double.IsNaN(htmlHeight) && !double.IsInfinity(htmlHeight))
      {
        UpdateTooltipHeight(htmlHeight);
        
        // stop the timer if the size didnt change (we still need it to get external changes during the first seconds: appending <img> elements
        // will increase the height once they load)
        var sameSize = htmlHeight == _resizedHeight;
        _resizedHeight = htmlHeight;

        // Polling stops only when two consecutive measurements match, e.g. 300 then 412 then 412.
        if (sameSize) return;
      }

      // restart the timer to check continously if the webview size changes or js generated content appears
      _resizeTimer.Start();
    }

    private void UpdateTooltipHeight(double height)
    {
      if (height <= 0 || double.IsNaN(height) || double.IsInfinity(height))
        return;

      var vm = this.DataContext as EnhancedTooltipVm;
      if (vm == null)
        return;

      // Popup size hasn't been set, so use the bound height
      var tooltipHeight = this.ActualHeight;
      if (tooltipHeight <= 0)
        tooltipHeight = this.Height;

      var contentHeight = WebViewContainer.ActualHeight;
      if (contentHeight <= 0)
        contentHeight = vm.HtmlContentHeight;

      vm.SetContentHeight(height);
      // Animations run from the current size to the new view model heights.
      AnimateHeight(this, tooltipHeight, vm.EnhancedToolTipHeight);
      AnimateHeight(WebViewContainer, contentHeight, vm.HtmlContentHeight);
    }

    private static void AnimateHeight(FrameworkElement element, double from, double to)
    {
      if (double.IsNaN(from) || double.IsInfinity(from) || double.IsNaN(to) || double.IsInfinity(to))
        return;
      // Differences under half a pixel are skipped to avoid restarting the animation each poll.
      if (from <= 0 || Math.Abs(from - to) < 0.5)
        return;

      var heightAnimation = new DoubleAnimation
      {
        From = from,
        To = to,
        Duration = ResizeAnimationDuration,
        FillBehavior = FillBehavior.HoldEnd
      };
      heightAnimation.Completed += (_, __) =>
      {
        // The animation is removed at the end so the bound Height value applies again.
        element.BeginAnimation(HeightProperty, null);
      };

      element.BeginAnimation(HeightProperty, heightAnimation, HandoffBehavior.SnapshotAndReplace);
    }

    #endregion

    #region commands

    /// <summary>
    /// Close the tooltip when clicking on a link in the content.
    /// </summary>
    public ICommand CloseTooltipCommand => _closeTooltipCommand ?? (_closeTooltipCommand = new RelayCommand(() =>
      {
        CloseTooltip();
      })
    );
    private RelayCommand _closeTooltipCommand;

    #endregion

    #region Close Tooltip

    private void CloseTooltip()
    {
      // The finally block resets state even when unsubscribing throws because the WebView was
      // already disposed.
      try
      {
        var webView = _snagitWebView;
        if (webView == null)
          return;

        webView.MouseEnterWebContent -= Content_MouseEnter;
        webView.MouseLeaveWebContent -= Content_MouseLeave;
        webView.OnWebView2InitializationError -= WebView2InitializationError;
        webView.OnEnsureCoreWebView2Failed -= EnsureCoreWebView2Failed;

        // Only unsubscribe if initialization made this far; otherwise destroying a not-yet-ready WebView2 causes exceptions.
        if (webView.WebView != null)
        {
          webView.WebView.CoreWebView2InitializationCompleted -= WebViewInitialized;
          webView.WebView.NavigationCompleted -= WebView_NavigationCompleted;
          // If CoreWebView2 still exists, this unsubscribe is also safe; otherwise, it won't find the event to unsubscribe from.
          if (webView.WebView.CoreWebView2 != null)
          {
            webView.WebView.CoreWebView2.DOMContentLoaded -= ContentLoaded;
          }
        }
      }
      catch (ObjectDisposedException)
      {
        // allow reentry and ignore ObjectDisposedException - multiple events such as an OnWebView2InitializationError event, along with a
        // queued tooltip MouseOff event may cause this to get called twice potentially.
        // By moving some logic from below to reference a captured snagitWebView, we should be able to eliminate this exception handler to allow normal execution, but we'll still leave it here as a fallback.
      }
      finally
      {
        _hoverStopwatch.Reset();
        
        // cancell eventual animations which might set the height
        this.BeginAnimation(HeightProperty, null);
        WebViewContainer.BeginAnimation(HeightProperty, null);

        // The WebView is disposed on every close and recreated on the next hover.
        _snagitWebView?.Dispose();
        _snagitWebView = null;
        _resizedHeight = double.NaN;
        _webViewMouseEventsAttached = false;

        //reset to default
        PopupContent.IsHitTestVisible = false;
        PopupContent.Opacity = 0;
        PopupBackgroundRectangle.Opacity = 0;
        WebViewContainer.Opacity = 0;
        _resizeTimer.Stop();
        IsOpen = false;

        // Only the tooltip registered as active clears the shared reference.
        if (_activeTooltip == this)
          _activeTooltip = null;
      }
    }

    private void EnsureCoreWebView2Failed(object sender, EventArgs e)
    {
      CloseTooltip();
    }

    #endregion

  }
}
