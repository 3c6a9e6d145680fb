/*
 * View model for one enhanced tooltip popup. It keeps the content URI and the target's size taken
 * at construction, and from these it computes the popup size, the HTML area size, the offsets and
 * the pointer position. SetContentHeight changes the height only for the two known registry
 * display states. Standard tooltips on the target are toggled through EnhancedTooltipLoader, with
 * a flag that skips repeated calls.
 */
using System.Windows;
using System.Windows.Controls;
using WPFCommonViewModel;
using WPFCommonViewModel.ViewModel;

namespace SnagitCommonDotNet.EnhancedTooltip
{
    public class EnhancedTooltipVm : ViewModelBase
    {
        private readonly DependencyObject _placementTarget;
        private readonly ControlOrientation _controlOrientation;
        private readonly double _additionalPopupOffset;
        private readonly double _additionalPointOffset;
        /// <summary>
        /// Captured once in the constructor, so later resizes of the target do not change the
        /// offsets.
        /// </summary>
        private readonly Size _placementTargetSize;
        private bool _defaultTooltipsEnabled = true;

        #region Display properties
        private const double _designWidth = 350d;
        private const double _designHeightMinimal = 80d;
        /// <summary>
        /// Starts at the 80 design minimum, giving an initial popup height of 80 + 2 × 20 = 120.
        /// </summary>
        private double _enhancedToolTipHeight = _designHeightMinimal;
        /// <summary>
        /// SetLoadingHeight passes this value, giving a popup height of 0.5 + 40 = 40.5.
        /// </summary>
        private const double LoadingHeight = 0.5;
        #endregion

        public EnhancedTooltipVm(DependencyObject placementTarget, ControlOrientation controlOrientation, string sourceUri, double additionalPopupOffset, double additionalPointOffset)
        {
            _placementTarget = placementTarget;
            _controlOrientation = controlOrientation;
            _additionalPopupOffset = additionalPopupOffset;
            _additionalPointOffset = additionalPointOffset;
            ToolTipSourceUri = sourceUri;

            // A target that is not a FrameworkElement gets a zero size, so the offsets then depend
            // only on Margin and the extra offsets.
            if (placementTarget is FrameworkElement fe)
            {
                _placementTargetSize = new Size(fe.ActualWidth, fe.ActualHeight);
            }
            else
            {
                _placementTargetSize = new Size();
            }
           
        }

        /// <summary>
        /// Toggles Wpf ControlToolTip integration
        /// </summary>
        ///<remarks>The backing value <see cref="_defaultTooltipsEnabled"/> is used as a latch to prevent overhead</remarks>
        /// <param name="enable"></param>
        public void ToggleDefaultTooltips(bool enable)
        {
            // The latch skips the template walk when the state is unchanged; it starts true, as
            // standard tooltips do.
            if (enable != _defaultTooltipsEnabled)
            {
                EnhancedTooltipLoader.ToggleToolTips(_placementTarget, enable);
                _defaultTooltipsEnabled = enable;
            }
        }

        /// <summary>
        /// The registry display state decides the media flag. For any state other than VideoAndText
        /// or TextOnly, the method returns early, leaving the height unchanged and raising no
        /// notifications.
        /// </summary>
        public void SetContentHeight(double height)
        {

            if ((EnhancedToolTipsDisplayState)Registry.RegistryConfig.GetValue(Registry.IntItem.EnhancedTooltipsDisplayState) == EnhancedToolTipsDisplayState.VideoAndText)
            {
                ShowMediaContent = true;
            }
            else if ((EnhancedToolTipsDisplayState)Registry.RegistryConfig.GetValue(Registry.IntItem.EnhancedTooltipsDisplayState) == EnhancedToolTipsDisplayState.TextOnly)
            {
                ShowMediaContent = false;
            }
            else
            {
                return;
            }

            // Both height properties are derived from this field, so both are raised.
            _enhancedToolTipHeight = height;
            OnPropertyChanged(nameof(EnhancedToolTipHeight));
            OnPropertyChanged(nameof(HtmlContentHeight));
        }

        public void SetLoadingHeight()
        {
            SetContentHeight(LoadingHeight);
        }

        private bool _showMediaContent;

        public bool ShowMediaContent
        {
            get => _showMediaContent;
            set => SetProperty(ref _showMediaContent, value);
        }

        private string _toolTipSourceUri;

        public string ToolTipSourceUri
        {
            get => _toolTipSourceUri;
            set => SetProperty(ref _toolTipSourceUri, value);
        }

        public double Margin => 20.0;

        public int PointWidth => 45;

        #region Popup Size
        /// <summary>
        /// 350 + 2 × 20 = 390.
        /// </summary>
        public double EnhancedToolTipWidth => _designWidth + 2 * Margin;
        /// <summary>
        /// For example, a content height of 200 gives 200 + 40 = 240.
        /// </summary>
        public double EnhancedToolTipHeight => _enhancedToolTipHeight + 2 * Margin;
        #endregion

        #region Html Size

        public double HtmlContentWidth => _designWidth;
        public double HtmlContentHeight => _enhancedToolTipHeight;

        #endregion

        public double VertOffset
        {
            get
            {
                // For a Vertical target 30 high with no extra offset, this gives −20 − 15 = −35.
                if (_controlOrientation == ControlOrientation.Vertical)
                    return -Margin - (_placementTargetSize.Height / 2.0) + _additionalPopupOffset;

                return 0;
            }
        }

        public double HorizOffset
        {
            get
            {
                if (_controlOrientation == ControlOrientation.Vertical)
                    return 0;

                // For a Horizontal target 40 wide with no extra offset, this gives 20 − 195 =
                // −175, and the sign is flipped when SystemParameters.MenuDropAlignment is true.
                double initialOffset = (_placementTargetSize.Width / 2.0) - (EnhancedToolTipWidth / 2.0) + _additionalPopupOffset;
                if (SystemParameters.MenuDropAlignment)
                    return -initialOffset;

                return initialOffset;
            }
        }

        public double PointDistance
        {
            get
            {
                // For a Vertical target 30 high with no extra point offset, this gives 15 − 10 =
                // 5.
                if (_controlOrientation == ControlOrientation.Vertical)
                    return (_placementTargetSize.Height / 2.0) - 10 - _additionalPointOffset;

                // PointWidth is divided by 2.0, so with no extra offset this gives 175 − 22.5 =
                // 152.5.
                return (HtmlContentWidth / 2.0) - (PointWidth / 2.0) - _additionalPointOffset;
            }

        }

    }
}
