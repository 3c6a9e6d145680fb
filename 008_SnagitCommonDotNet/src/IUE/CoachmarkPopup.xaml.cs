/*
 * A WPF Popup for a coachmark step with title and body text as dependency properties. Once each
 * has changed at least once, the popup registers itself with the coachmark manager resolved from
 * the dependency container. It forces right-handed popup alignment by clearing a private static
 * SystemParameters field, and does this again on every SystemParameters change. When opened, it
 * centres itself on its placement target along the side axis and sets the background pointer's
 * distance.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows;
using System.Windows.Controls.Primitives;
using ObsaDex.DependencyInjection;
using SnagitCommonDotNet.IUE.Interfaces;

namespace SnagitCommonDotNet.IUE
{
    public partial class CoachmarkPopup : Popup
    {
        /// <summary>
        /// Both properties default to null, so a callback fires only when a value is actually set
        /// and differs from the current one.
        /// </summary>
        public static readonly DependencyProperty StepTitleTextProperty = DependencyProperty.Register(
            "StepTitleText", typeof(string), typeof(CoachmarkPopup), new PropertyMetadata(null, OnTitleChanged));

        public static readonly DependencyProperty StepBodyTextProperty = DependencyProperty.Register(
            "StepBodyText", typeof(string), typeof(CoachmarkPopup), new PropertyMetadata(null, OnBodyChanged));

        /// <summary>
        /// These flags record that each property has changed at least once and are never reset, so
        /// after both are set every later change of either text registers the popup again.
        /// </summary>
        private bool _isTitleSet;
        private bool _isBodySet;

        public CoachmarkPopup()
        {
            InitializeComponent();
            AlwaysAlignRightHanded();
            // Re-applies the alignment override whenever any SystemParameters property changes,
            // since such a change can restore the system value.
            SystemParameters.StaticPropertyChanged += SystemParametersOnStaticPropertyChanged;
        }

        private void SystemParametersOnStaticPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            AlwaysAlignRightHanded();
        }

        private static void AlwaysAlignRightHanded()
        {
            // Popup placement reads SystemParameters.MenuDropAlignment; when it is true, WPF flips
            // left and right placement, so its cached private field is cleared.
            if (SystemParameters.MenuDropAlignment)
            {
                FieldInfo fieldInfo = typeof(SystemParameters).GetField(
                    "_menuDropAlignment",
                    BindingFlags.NonPublic | BindingFlags.Static);

                // The field is static, so the target is null; if the field is not found, nothing
                // is changed.
                fieldInfo?.SetValue(null, false);
            }
        }

        public string StepTitleText
        {
            get { return (string)GetValue(StepTitleTextProperty); }
            set { SetValue(StepTitleTextProperty, value); }
        }

        private static void OnTitleChanged(
            DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            // The cast holds because the callback is registered only on metadata owned by
            // CoachmarkPopup.
            var thisInstance = (CoachmarkPopup)d;
            thisInstance._isTitleSet = true;

            thisInstance.RegisterIfReady();
        }

        public string StepBodyText
        {
            get { return (string)GetValue(StepBodyTextProperty); }
            set { SetValue(StepBodyTextProperty, value); }
        }

        private static void OnBodyChanged(
            DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            var thisInstance = (CoachmarkPopup)d;
            thisInstance._isBodySet = true;

            thisInstance.RegisterIfReady();
        }

        private void RegisterIfReady()
        {
            // Registration waits until both title and body have been set, in either order.
            if (!_isTitleSet || !_isBodySet)
            {
                return;
            }

            // If the container yields no manager, the popup simply stays unregistered.
            ICoachmarkManager? coachmarkManager = Dependency.DependencyContainer!.Resolve<ICoachmarkManager>();
            coachmarkManager?.RegisterCoachMark(this);
        }

        public void Close()
        {
            IsOpen = false;
        }

        private void CoachmarkPopup_OnOpened(object sender, EventArgs e)
        {
            // The gap is twice the background rectangle's left margin, and it is subtracted from
            // the pointer distance below.
            var borderMargin = PopupBackgroundRectangle.Margin.Left * 2;

            switch (Placement)
            {
                case PlacementMode.Left:
                case PlacementMode.Right:
                case PlacementMode.Center:
                    // Child and PlacementTarget must be FrameworkElements or the cast throws.
                    // Example: child height 100 and target height 40 give VerticalOffset -(50 -
                    // 20) = -30, which moves the popup up so both centres line up; a left margin
                    // of 5 then gives PointDistance 50 - 10 = 40.
                    VerticalOffset = -(((FrameworkElement)Child).ActualHeight / 2 - ((FrameworkElement)PlacementTarget).ActualHeight / 2);
                    PopupBackgroundRectangle.PointDistance = ((FrameworkElement)Child).ActualHeight / 2 - borderMargin;
                    break;
                case PlacementMode.Top:
                case PlacementMode.Bottom:
                    // Same centring on the horizontal axis: a child 200 wide over a target 60 wide
                    // gives HorizontalOffset -(100 - 30) = -70.
                    HorizontalOffset = -(((FrameworkElement)Child).ActualWidth / 2 - ((FrameworkElement)PlacementTarget).ActualWidth / 2);
                    PopupBackgroundRectangle.PointDistance = ((FrameworkElement)Child).ActualWidth / 2 - borderMargin;
                    break;
                // Other modes, including the Custom placement set by CoachmarkMfcPopup, keep their
                // offsets unchanged.
                default:
                    break;
            }
        }
    }
}
