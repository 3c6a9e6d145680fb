/*
 * Implements a themed Window whose template supplies the title bar buttons, a root element and
 * eight resize thumbs, which are looked up by name and treated as optional. Construction sets
 * owner-centred startup, passes the window to DwmHelper and hooks Initialized and Loaded.
 * Initialized attaches a fixed set of behaviors, each at most once, and Loaded wires the close
 * button. The close button either runs CloseButtonCommand or, when that is null, carries a
 * WindowCloser behavior. WindowState and ResizeMode changes re-run the updates that set the
 * maximize toggle, the root margin, button visibility and the visible thumbs, and the ResizeMode
 * listener is removed when the window closes.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.Xaml.Behaviors;
using SnagitCommonDotNet.Behaviors;
using SnagitCommonDotNet.Utilities;
using WPFCommonControls;
using WPFCommonControls.AttachedBehaviors;
using WPFCommonControls.Themes;
using WPFCommonControls.Utilities;
using BehaviorCollection = Microsoft.Xaml.Behaviors.BehaviorCollection;

namespace SnagitCommonDotNet.Controls
{
   /// <summary>
   /// A Snagit 2021 themed window.
   /// </summary>
   [TemplatePart(Name = "PART_Root", Type = typeof(FrameworkElement))]
   [TemplatePart(Name = "PART_Minimize", Type = typeof(ButtonBase))]
   [TemplatePart(Name = "PART_MaximizeRestore", Type = typeof(ToggleButton))]
   [TemplatePart(Name = "PART_Close", Type = typeof(ButtonBase))]
   [TemplatePart(Name = "PART_ResizeThumbLeft", Type = typeof(Thumb))]
   [TemplatePart(Name = "PART_ResizeThumbTop", Type = typeof(Thumb))]
   [TemplatePart(Name = "PART_ResizeThumbRight", Type = typeof(Thumb))]
   [TemplatePart(Name = "PART_ResizeThumbBottom", Type = typeof(Thumb))]
   [TemplatePart(Name = "PART_ResizeThumbTL", Type = typeof(Thumb))]
   [TemplatePart(Name = "PART_ResizeThumbTR", Type = typeof(Thumb))]
   [TemplatePart(Name = "PART_ResizeThumbBR", Type = typeof(Thumb))]
   [TemplatePart(Name = "PART_ResizeThumbBL", Type = typeof(Thumb))]
   public class CommonWindow : Window
   {
      /// <summary>
      /// Each field is registered in the static constructor below and backs the CLR property of the
      /// same name.
      /// </summary>
      public static readonly DependencyProperty MaximizedContentMarginProperty;
      public static readonly DependencyProperty CloseButtonCommandProperty;
      public static readonly DependencyProperty CloseButtonVisibilityProperty;
      public static readonly DependencyProperty TitleBarBrushProperty;
      public static readonly DependencyProperty TitleBarVisibilityProperty;
      public static readonly DependencyProperty TitleTextVisibilityProperty;
      public static readonly DependencyProperty HideMinimizeButtonProperty;
      public static readonly DependencyProperty TitleIconControlProperty;

      /// <summary>
      /// Template parts cached by OnApplyTemplate. Each stays null until a template is applied, or
      /// when the template lacks that part or it has another type, and every use checks for null.
      /// </summary>
      private FrameworkElement _rootElement;
      private ToggleButton _maximizeRestoreButton;
      private ButtonBase _closeButton;

      /// <summary>
      /// Initializes static members of the <see cref="CommonWindow" /> class.
      /// </summary>
      static CommonWindow()
      {
         // The default of 5.0 is applied to PART_Root as a uniform Thickness while maximized, for
         // example Thickness(5) on all four sides.
         MaximizedContentMarginProperty = DependencyProperty.Register("MaximizedContentMargin",
                                                                      typeof(double),
                                                                      typeof(CommonWindow),
                                                                      new FrameworkPropertyMetadata(5.0));

         // The change callback re-runs UpdateCloseButtonLogic, so setting or clearing the command
         // after load switches the button between the command and the WindowCloser behavior.
         CloseButtonCommandProperty = DependencyProperty.Register("CloseButtonCommand",
                                                                  typeof(ICommand),
                                                                  typeof(CommonWindow),
                                                                  new PropertyMetadata(null, OnCloseButtonCommandChanged));

         CloseButtonVisibilityProperty = DependencyProperty.Register("CloseButtonVisibility",
                                                                     typeof(Visibility),
                                                                     typeof(CommonWindow),
                                                                     new PropertyMetadata(Visibility.Visible));

         TitleBarBrushProperty = DependencyProperty.Register("TitleBarBrush",
                                                             typeof(Brush),
                                                             typeof(CommonWindow),
                                                             new PropertyMetadata());

         TitleBarVisibilityProperty = DependencyProperty.Register("TitleBarVisibility",
                                                                  typeof(Visibility),
                                                                  typeof(CommonWindow),
                                                                  new PropertyMetadata(Visibility.Visible));

         TitleTextVisibilityProperty = DependencyProperty.Register("TitleTextVisibility",
                                                                   typeof(Visibility),
                                                                   typeof(CommonWindow),
                                                                   new PropertyMetadata(Visibility.Visible));

         // There is no change callback, so a new value takes effect only at the next template
         // application or ResizeMode change.
         HideMinimizeButtonProperty = DependencyProperty.Register("HideMinimizeButton",
                                                                  typeof(bool),
                                                                  typeof(CommonWindow),
                                                                  new PropertyMetadata(false));

         TitleIconControlProperty = DependencyProperty.Register("TitleIconControl",
                                                                typeof(object),
                                                                typeof(CommonWindow),
                                                                new PropertyMetadata());

         // Points the default style key at this type so the theme's CommonWindow style and
         // template, with its PART_ elements, are used. Without it every part lookup returns null
         // and the updates do nothing.
         DefaultStyleKeyProperty.OverrideMetadata(typeof(CommonWindow), new FrameworkPropertyMetadata(typeof(CommonWindow)));
      }

      /// <summary>Initializes a new instance of the <see cref="CommonWindow"/> class.</summary>
      public CommonWindow()
      {
         WindowStartupLocation = WindowStartupLocation.CenterOwner;
         DwmHelper.EnableDwmManagementOfWindow(this);
         // Behaviors are attached on Initialized and not in the constructor because values set in
         // XAML, such as SizeToContent and declared behaviors, are applied after this constructor
         // runs and before Initialized is raised.
         Initialized += OnInitialized;
         // Loaded normally follows template application, so _closeButton is available here for the
         // first close-button wiring.
         Loaded += OnLoaded;
      }

      /// <summary>Gets or sets the dialog result set when the close button closes the window.</summary>
      /// <value>The close button dialog result.</value>
      public bool? CloseButtonDialogResult { get; set; }

      /// <summary>
      /// Gets or sets the margin around the window when in maximized mode.
      /// </summary>
      public double MaximizedContentMargin
      {
         get => (double)GetValue(MaximizedContentMarginProperty);
         set => SetValue(MaximizedContentMarginProperty, value);
      }

      /// <summary>Gets or sets the close button command.</summary>
      /// <value>The close button command.</value>
      public ICommand CloseButtonCommand
      {
         get => (ICommand)GetValue(CloseButtonCommandProperty);
         set => SetValue(CloseButtonCommandProperty, value);
      }

      /// <summary>
      /// Static property-changed callback. The sender is a CommonWindow because the property is
      /// registered on that type.
      /// </summary>
      private static void OnCloseButtonCommandChanged(object sender, DependencyPropertyChangedEventArgs e)
      {
         ((CommonWindow)sender).UpdateCloseButtonLogic();
      }

      /// <summary>
      /// Gets or sets the visibility of the close button.
      /// </summary>
      /// <value>
      /// The close button visibility.
      /// </value>
      public Visibility CloseButtonVisibility
      {
         get => (Visibility)GetValue(CloseButtonVisibilityProperty);
         set => SetValue(CloseButtonVisibilityProperty, value);
      }

      /// <summary>Gets or sets the title bar brush.</summary>
      /// <value>The title bar brush.</value>
      public Brush TitleBarBrush
      {
         get => (Brush)GetValue(TitleBarBrushProperty);
         set => SetValue(TitleBarBrushProperty, value);
      }

      /// <summary>Gets or sets a value indicating whether the title bar is visible.</summary>
      /// <value>Title bar visibility.</value>
      public Visibility TitleBarVisibility
      {
         get => (Visibility)GetValue(TitleBarVisibilityProperty);
         set => SetValue(TitleBarVisibilityProperty, value);
      }

      /// <summary>Gets or sets a value indicating whether the title text is visible.</summary>
      /// <value>Title text visibility.</value>
      public Visibility TitleTextVisibility
      {
         get => (Visibility)GetValue(TitleTextVisibilityProperty);
         set => SetValue(TitleTextVisibilityProperty, value);
      }

      /// <summary>Gets or sets a value indicating whether the minimize button is hidden.</summary>
      /// <value><c>true</c> if the minimize button is hidden; otherwise, <c>false</c>.</value>
      public bool HideMinimizeButton
      {
         get => (bool)GetValue(HideMinimizeButtonProperty);
         set => SetValue(HideMinimizeButtonProperty, value);
      }

      /// <summary>Gets or sets the title icon control.</summary>
      /// <value>The title icon control.</value>
      public object TitleIconControl
      {
         get => GetValue(TitleIconControlProperty);
         set => SetValue(TitleIconControlProperty, value);
      }

      /// <summary>Gets or sets the resize direction for the window.</summary>
      public WindowResizeType ResizeType { get; set; } = WindowResizeType.All;

      /// <summary>
      /// Attaches window behaviors after markup has been applied. NonClientStateWatcherBehavior is
      /// added only for windows with SizeToContent.Manual, and the other three are added otherwise.
      /// Each one is skipped if a behavior of that type is already present, for example one
      /// declared in XAML.
      /// </summary>
      private void OnInitialized(object sender, EventArgs e)
      {
         var behaviors = Interaction.GetBehaviors(this);
         if (behaviors == null)
         {
            return;
         }

         if (SizeToContent == SizeToContent.Manual)
         {
            AddBehaviorIfUnique(behaviors, new NonClientStateWatcherBehavior());
         }

         AddBehaviorIfUnique(behaviors, new ThemableWindowBehavior());
         AddBehaviorIfUnique(behaviors, new CenterChildWindowBehavior());
         AddBehaviorIfUnique(behaviors, new EditorChildWindowBehavior());
      }

      private void OnLoaded(object sender, RoutedEventArgs e)
      {
         UpdateCloseButtonLogic();
      }

      /// <summary>
      /// The duplicate check is by type using 'is', so an existing instance of T or of a subclass
      /// of T prevents adding, and the passed instance is simply dropped.
      /// </summary>
      private static void AddBehaviorIfUnique<T>(BehaviorCollection collection, T behavior)
         where T : Behavior
      {
         if (collection.FirstOrDefault(x => x is T) == null)
         {
            collection.Add(behavior);
         }
      }

      /// <summary>
      /// Keeps the close button in one of two modes. With a command, the button runs it and the
      /// first WindowCloser found is removed, leaving closing to the command. With no command, the
      /// button's command is set to null and a WindowCloser is added that carries the
      /// CloseButtonDialogResult value current at this call, so setting that property later does
      /// not change a closer that was already added.
      /// </summary>
      private void UpdateCloseButtonLogic()
      {
         // Calls made before OnApplyTemplate has found PART_Close have no effect.
         if (_closeButton == null)
         {
            return;
         }

         _closeButton.Command = CloseButtonCommand;
         var behaviors = Interaction.GetBehaviors(_closeButton);
         if (behaviors == null)
         {
            return;
         }

         if (CloseButtonCommand != null)
         {
            var behavior = behaviors.FirstOrDefault(x => x is WindowCloser);
            if (behavior != null)
            {
               behaviors.Remove(behavior);
            }
         }
         else
         {
            behaviors.Add(new WindowCloser() { DialogResult = CloseButtonDialogResult });
         }
      }

      /// <summary>
      /// Applies the template to this element, if control provide a template. 
      /// </summary>
      public override void OnApplyTemplate()
      {
         // Parts are re-read on every template application so the cached fields always belong to
         // the current template.
         _rootElement = GetTemplateChild("PART_Root") as FrameworkElement;
         _maximizeRestoreButton = GetTemplateChild("PART_MaximizeRestore") as ToggleButton;
         _closeButton = GetTemplateChild("PART_Close") as ButtonBase;

         if (_rootElement != null)
         {
            // Removing before adding leaves exactly one StateChanged subscription however often
            // the template is applied. Without PART_Root the handler is detached, so later state
            // changes no longer call UpdateMaximizedState.
            StateChanged -= OnStateChanged;
            StateChanged += OnStateChanged;
         }
         else
         {
            StateChanged -= OnStateChanged;
         }

         // Brings the new template's parts into line with the current WindowState, ResizeMode,
         // ResizeType and HideMinimizeButton right away.
         UpdateMaximizedState();
         UpdateMinimizeMaximizeButtons();
         UpdateResizeThumbs();

         // ResizeMode has no change callback here, so a descriptor listener rebuilds buttons and
         // thumbs; a single listener is kept across template applications.
         var resizeModeDescriptor = DependencyPropertyDescriptor.FromProperty(ResizeModeProperty, typeof(Window));
         resizeModeDescriptor?.RemoveValueChanged(this, OnResizeModeChanged);
         resizeModeDescriptor?.AddValueChanged(this, OnResizeModeChanged);
      }

      /// <summary>
      /// Runs the same three updates as OnApplyTemplate. ResizeType is a plain property with no
      /// notification, so a change to it is picked up here or at the next template application.
      /// </summary>
      private void OnResizeModeChanged(object sender, EventArgs e)
      {
         UpdateMaximizedState();
         UpdateMinimizeMaximizeButtons();
         UpdateResizeThumbs();
      }

      /// <summary>
      /// DependencyPropertyDescriptor.AddValueChanged holds a strong reference to the window, so
      /// the listener added in OnApplyTemplate is removed here to let the closed window be
      /// collected.
      /// </summary>
      protected override void OnClosed(EventArgs e)
      {
         DependencyPropertyDescriptor.FromProperty(ResizeModeProperty, typeof(Window))?.RemoveValueChanged(this, OnResizeModeChanged);
         base.OnClosed(e);
      }

      private void OnStateChanged(object sender, EventArgs e)
      {
         UpdateMaximizedState();
      }

      /// <summary>
      /// IsChecked is true for any state other than Normal, so Minimized also checks the toggle,
      /// while the margin is applied only for Maximized. Example with the default margin: Maximized
      /// gives true and Thickness(5), Minimized gives true and 0, and Normal gives false and 0.
      /// </summary>
      private void UpdateMaximizedState()
      {
         if (_maximizeRestoreButton != null)
         {
            _maximizeRestoreButton.IsChecked = WindowState != WindowState.Normal;
         }

         if (_rootElement != null)
         {
            _rootElement.Margin = new Thickness(WindowState == WindowState.Maximized ? MaximizedContentMargin : 0.0);
         }
      }

      /// <summary>
      /// The minimize button is collapsed for NoResize and otherwise follows HideMinimizeButton.
      /// The maximize toggle shows only for CanResize or CanResizeWithGrip with ResizeType exactly
      /// All, so CanResize with a Horizontal ResizeType hides it. PART_Minimize is fetched on each
      /// call rather than cached.
      /// </summary>
      private void UpdateMinimizeMaximizeButtons()
      {
         var minimizeButton = GetTemplateChild("PART_Minimize") as ButtonBase;
         // Stays false for NoResize, CanMinimize and any value the switch does not match.
         var showMaximize = false;
         switch (ResizeMode)
         {
            case ResizeMode.NoResize:
               SetVisibility(minimizeButton, Visibility.Collapsed);
               break;
            case ResizeMode.CanMinimize:
               SetVisibility(minimizeButton, HideMinimizeButton ? Visibility.Collapsed : Visibility.Visible);
               break;
            case ResizeMode.CanResize:
            case ResizeMode.CanResizeWithGrip:
               SetVisibility(minimizeButton, HideMinimizeButton ? Visibility.Collapsed : Visibility.Visible);
               showMaximize = ResizeType == WindowResizeType.All;
               break;
         }

         // Since no resizing is available, kill the Maximize button too.
         if (showMaximize)
         {
            SetVisibility(_maximizeRestoreButton, Visibility.Visible);
         }
         else
         {
            this.DisableMaximize();
            SetVisibility(_maximizeRestoreButton, Visibility.Collapsed);
         }
      }

      /// <summary>
      /// Starts with all eight thumbs collapsed so thumbs shown for an earlier ResizeMode or
      /// ResizeType do not stay visible, then shows edges by flag. Example: CanResize with
      /// ResizeType Vertical shows only the top and bottom thumbs.
      /// </summary>
      private void UpdateResizeThumbs()
      {
         // Collapse all thumbs.
         var thumbLeft = GetTemplateChild("PART_ResizeThumbLeft") as Thumb;
         var thumbTop = GetTemplateChild("PART_ResizeThumbTop") as Thumb;
         var thumbRight = GetTemplateChild("PART_ResizeThumbRight") as Thumb;
         var thumbBottom = GetTemplateChild("PART_ResizeThumbBottom") as Thumb;
         var thumbTL = GetTemplateChild("PART_ResizeThumbTL") as Thumb;
         var thumbTR = GetTemplateChild("PART_ResizeThumbTR") as Thumb;
         var thumbBR = GetTemplateChild("PART_ResizeThumbBR") as Thumb;
         var thumbBL = GetTemplateChild("PART_ResizeThumbBL") as Thumb;

         SetVisibility(thumbLeft, Visibility.Collapsed);
         SetVisibility(thumbTop, Visibility.Collapsed);
         SetVisibility(thumbRight, Visibility.Collapsed);
         SetVisibility(thumbBottom, Visibility.Collapsed);
         SetVisibility(thumbTL, Visibility.Collapsed);
         SetVisibility(thumbTR, Visibility.Collapsed);
         SetVisibility(thumbBR, Visibility.Collapsed);
         SetVisibility(thumbBL, Visibility.Collapsed);

         // These two modes return after the collapse above, leaving no thumb visible.
         if (ResizeMode == ResizeMode.NoResize || ResizeMode == ResizeMode.CanMinimize)
         {
            return;
         }

         // show horizontal thumbs.
         if (ResizeType.HasFlag(WindowResizeType.Horizontal))
         {
            SetVisibility(thumbLeft, Visibility.Visible);
            SetVisibility(thumbRight, Visibility.Visible);
         }

         // show vertical thumbs.
         if (ResizeType.HasFlag(WindowResizeType.Vertical))
         {
            SetVisibility(thumbTop, Visibility.Visible);
            SetVisibility(thumbBottom, Visibility.Visible);
         }

         // show corner thumbs.
         if (ResizeType == WindowResizeType.All)
         {
            // Corners are shown on equality with All rather than on a flag test, so only that
            // exact value shows them.
            SetVisibility(thumbTL, Visibility.Visible);
            SetVisibility(thumbTR, Visibility.Visible);
            SetVisibility(thumbBR, Visibility.Visible);
            SetVisibility(thumbBL, Visibility.Visible);
         }
      }

      /// <summary>
      /// Ignores null so that any named part missing from the template is skipped rather than
      /// causing a failure.
      /// </summary>
      private static void SetVisibility(UIElement element, Visibility visibility)
      {
         if (element != null)
         {
            element.Visibility = visibility;
         }
      }
   }
}
