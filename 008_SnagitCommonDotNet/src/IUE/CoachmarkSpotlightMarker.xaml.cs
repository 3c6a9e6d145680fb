/*
 * Describes a rectangle around a placement target in a given spotlight window's coordinates and
 * can render that target as an image. The constructor resolves an ISpotlightVm from the dependency
 * container, and the Loaded handler registers this control with it. GetRect takes a raw rectangle
 * from one of two paths, chosen by SpotlightAsImage. It then grows that rectangle by margin minus
 * padding and clamps it to the window, unless TopOverride or BottomOverride replaces an edge.
 * GetPlacementTargetAsImage renders PlacementTarget to a bitmap and caches it only for Window
 * targets, keyed on the window instance and the DPI.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Imaging;
using SnagitCommonDotNet.IUE.Internals;
using SnagitCommonDotNet.IUE.Interfaces;
using SnagitCommonDotNet.Utilities;
using ObsaDex.DependencyInjection;
using Image = System.Windows.Controls.Image;

namespace SnagitCommonDotNet.IUE;

public partial class CoachmarkSpotlightMarker : UserControl
{
    #region Fields

    /// <summary>
    /// Resolved in the constructor; SpotlightMarkerLoaded registers this control with it once the
    /// control is loaded.
    /// </summary>
    private ISpotlightVm _spotlightVm;
    /// <summary>
    /// These three fields form one cache entry; GetPlacementTargetAsImage reuses the bitmap only
    /// when the window is the same instance and both DPI axes match.
    /// </summary>
    private Window       _cachedImagePlacementTarget;
    private BitmapSource _cachedPlacementTargetImage;
    private DPI          _cachedPlacementTargetDpi;

    #endregion

    #region Dependency Properties

    public static readonly DependencyProperty WalkthroughModeEnumProperty = DependencyProperty.Register(nameof(WalkthroughModeEnum), typeof(OnboardingEnum), typeof(CoachmarkSpotlightMarker), new PropertyMetadata(OnboardingEnum.Default));
    public OnboardingEnum                     WalkthroughModeEnum
    {
        get => (OnboardingEnum)GetValue(WalkthroughModeEnumProperty);
        set => SetValue(WalkthroughModeEnumProperty, value);
    }

    public static readonly DependencyProperty StepIndexProperty = DependencyProperty.Register(nameof(StepIndex), typeof(int), typeof(CoachmarkSpotlightMarker), new PropertyMetadata(int.MinValue));
    public int                                StepIndex
    {
        get => (int)GetValue(StepIndexProperty);
        set => SetValue(StepIndexProperty, value);
    }

    /// <summary>
    /// Zero means no override, and GetRect then uses the clamped bottom of the rectangle; any other
    /// value becomes the bottom edge as is, without clamping to the window height.
    /// </summary>
    public static readonly DependencyProperty BottomOverrideProperty = DependencyProperty.Register(nameof(BottomOverride), typeof(double), typeof(CoachmarkSpotlightMarker), new PropertyMetadata((0.0)));

    public double BottomOverride
    {
        get => (double)GetValue(BottomOverrideProperty);
        set => SetValue(BottomOverrideProperty, value);
    }

    /// <summary>
    /// Zero means no override, and GetRect then uses the rectangle's top clamped to at least 0; any
    /// other value is used as the top edge directly.
    /// </summary>
    public static readonly DependencyProperty TopOverrideProperty = DependencyProperty.Register(nameof(TopOverride), typeof(double), typeof(CoachmarkSpotlightMarker), new PropertyMetadata((0.0)));

    public double TopOverride
    {
        get => (double)GetValue(TopOverrideProperty);
        set => SetValue(TopOverrideProperty, value);
    }


    /// <summary>
    /// For a Popup, the rectangle path measures popup.Child, while the image path measures the
    /// popup's own PlacementTarget.
    /// </summary>
    public static readonly DependencyProperty PlacementTargetProperty = DependencyProperty.Register(nameof(PlacementTarget), typeof(UIElement), typeof(CoachmarkSpotlightMarker), new PropertyMetadata());

    public UIElement PlacementTarget
    {
        get => (UIElement)GetValue(PlacementTargetProperty);
        set => SetValue(PlacementTargetProperty, value);
    }

    public static readonly DependencyProperty SpotlightAsImageProperty = DependencyProperty.Register(nameof(SpotlightAsImage), typeof(bool), typeof(CoachmarkSpotlightMarker), new PropertyMetadata(false));

    public bool SpotlightAsImage
    {
        get => (bool)GetValue(SpotlightAsImageProperty);
        set => SetValue(SpotlightAsImageProperty, value);
    }

    /// <summary>
    /// Around the UIElement.  Custom rectangles are in the local coordinate space of PlacementTarget
    /// </summary>
    public Rect CustomRect { get; set; } = Rect.Empty;

    /// <summary>
    /// Used only when CustomRect is empty, and taken as is: it is not shifted by the element's
    /// position in the window.
    /// </summary>
    public Rect RectangleOverride { get; set; } = Rect.Empty;

    #endregion

    #region Public Methods

    public CoachmarkSpotlightMarker()
    {
        InitializeComponent();
        _spotlightVm = Dependency.DependencyContainer.Resolve<ISpotlightVm>();
    }

    #endregion

    #region Event Handlers

    private void SpotlightMarkerLoaded(object sender, RoutedEventArgs e)
    {
        _spotlightVm.RegisterSpotlightMarker(this);
    }

    #endregion

    public Rect GetRect(Window spotlightWindow)
    {
        // Without a window or target, CustomRect comes back raw, with no inflation or clamping.
        if (spotlightWindow == null || PlacementTarget == null)
            return CustomRect;

        Rect rect;
        if (SpotlightAsImage)
        {
            rect = GetRawElementAsImageRect(spotlightWindow);
        }
        else
        {
            rect = GetRawElementRect(spotlightWindow);
        }

        // inflate the rect by user margins
        rect.Inflate(Margin.Left - Padding.Left, Margin.Top - Padding.Top);

        // Inflate moves each side out by margin minus padding, and a negative difference shrinks
        // the rectangle. Example: a raw (-3,20,100,50) with Margin 8 and Padding 2 grows by 6 per
        // side to (-9,14,112,62); left clamps to 0, top stays 14, bottom is min(Height,76) and
        // right is min(Width,103).
        double top    = (TopOverride == 0) ? Math.Max(0, rect.TopLeft.Y) : TopOverride;
        Point  newTl  = new Point(Math.Max(0, rect.TopLeft.X), top);
        double bottom = (BottomOverride == 0) ? Math.Min(spotlightWindow.Height, rect.BottomRight.Y) : BottomOverride;
        Point  newBr  = new Point(Math.Min(spotlightWindow.Width, rect.BottomRight.X), bottom);
        return new Rect(newTl, newBr);
    }

    private Rect GetRawElementRect(Window spotlightWindow)
    {
        if (spotlightWindow == null || PlacementTarget == null)
            return CustomRect;

        FrameworkElement element;
        // A Popup itself has no window position, so the rectangle is measured on its content.
        if (PlacementTarget is Popup popup)
        {
            element = popup.Child as FrameworkElement;
        }
        else
        {
            element = PlacementTarget as FrameworkElement;
        }

        if (element == null)
        {
            return CustomRect;
        }

        Point  offset;
        // The element's origin in spotlight-window coordinates; every branch below except
        // RectangleOverride depends on it.
        offset = element.TranslatePoint(new Point(0, 0), spotlightWindow);
        Rect rect;
        // CustomRect is local to the target, so it is shifted by the origin. Example: origin
        // (50,40) and CustomRect (5,5,20,10) give (55,45,20,10).
        if (!CustomRect.IsEmpty)
        {
            rect   = CustomRect;
            rect.X = offset.X + CustomRect.X;
            rect.Y = offset.Y + CustomRect.Y;
        }
        else if (!RectangleOverride.IsEmpty)
        {
            rect = RectangleOverride;
        }
        else
        {
            // The default case uses the element's full rendered size at its window position.
            rect = new Rect(offset.X, offset.Y, element.ActualWidth, element.ActualHeight);
        }


        return rect;
    }

    private Rect GetRawElementAsImageRect(Window spotlightWindow)
    {
        if (spotlightWindow == null || PlacementTarget == null)
            return CustomRect;

        FrameworkElement element;
        if (PlacementTarget is Popup popup)
        {
            element = popup.PlacementTarget as FrameworkElement;
        }
        else
        {
            element = PlacementTarget as FrameworkElement;
        }

        if (element == null)
        {
            return CustomRect;
        }

        Point  offset    = element.TranslatePoint(new Point(0, 0), spotlightWindow);
        double rightSing = 0;
        // For a right-aligned marker on a Popup, the image shifts right so that its right edge
        // lines up with the anchor's. Example: anchor 200 wide and child 80 wide give a shift of
        // 120.
        if (HorizontalAlignment == HorizontalAlignment.Right && PlacementTarget is Popup)
        {
            rightSing = (PlacementTarget as Popup).Child.DesiredSize.Width;
            rightSing = element.ActualWidth - rightSing;
        }


        if (PlacementTarget is Popup)
        {
            // Places the popup image directly below the anchor element, offset by padding, and
            // sized to the child's desired size.
            offset.Offset(rightSing - Padding.Left, element.ActualHeight - Padding.Top);
            return new Rect(offset.X, offset.Y, (PlacementTarget as Popup).Child.DesiredSize.Width, (PlacementTarget as Popup).Child.DesiredSize.Height);
        }

        if (PlacementTarget is Window)
        {
            // Adds half the size difference to centre a Window target inside the spotlight window.
            // Example: spotlight width 800 and element width 300 add 250 minus Padding.Left to X.
            offset.Offset(spotlightWindow.ActualWidth / 2 - element.ActualWidth / 2 - Padding.Left, spotlightWindow.ActualHeight / 2 - element.ActualHeight / 2 - Padding.Top);
            return new Rect(offset.X, offset.Y, element.DesiredSize.Width, element.DesiredSize.Height);
        }

        return new Rect(offset.X, offset.Y, element.DesiredSize.Width, element.DesiredSize.Height);
    }

    /// <summary>
    /// Only Window targets use the cache; any other target is re-rendered on every call. Width and
    /// Height come from the bitmap's pixel size converted through dpi, and a failed render yields
    /// an Image with no source or size.
    /// </summary>
    public Image GetPlacementTargetAsImage(DPI dpi)
    {
        var      coachMarkTarget = PlacementTarget;
        BitmapSource placementTargetImage;
        if (coachMarkTarget is Window targetWindow)
        {
            // A hit needs the same window instance, a stored bitmap, and equal X and Y DPI; a
            // change in any of these forces a new render.
            if (ReferenceEquals(_cachedImagePlacementTarget, targetWindow) && _cachedPlacementTargetImage != null && _cachedPlacementTargetDpi.X == dpi.X && _cachedPlacementTargetDpi.Y == dpi.Y)
            {
                placementTargetImage = _cachedPlacementTargetImage;
            }
            else
            {
                placementTargetImage = UtilityMethods.RenderAsBitmapWithoutDisplaying(coachMarkTarget, dpi);
                if (placementTargetImage != null)
                {
                    // Freezing makes the bitmap immutable, so the cached instance can be shared by
                    // every Image this method returns.
                    if (placementTargetImage.CanFreeze && !placementTargetImage.IsFrozen)
                    {
                        placementTargetImage.Freeze();
                    }

                    _cachedImagePlacementTarget = targetWindow;
                    _cachedPlacementTargetImage = placementTargetImage;
                    _cachedPlacementTargetDpi   = dpi;
                }
            }
        }
        else
        {
            // Clears the cache, so a later Window target always renders again.
            ClearCachedPlacementTargetImage();
            placementTargetImage = UtilityMethods.RenderAsBitmapWithoutDisplaying(coachMarkTarget, dpi);
        }

        var xamlImage = new System.Windows.Controls.Image();
        xamlImage.Source = placementTargetImage;

        if (placementTargetImage != null)
        {
            xamlImage.Width  = dpi.FromPixelX(placementTargetImage.PixelWidth);
            xamlImage.Height = dpi.FromPixelY(placementTargetImage.PixelHeight);
        }

        return xamlImage;
    }

    private void ClearCachedPlacementTargetImage()
    {
        // The stored DPI stays behind, but a cache hit also needs a non-null image, so it cannot
        // match on its own.
        _cachedImagePlacementTarget = null;
        _cachedPlacementTargetImage = null;
    }

}
