/*
 * Contract for a spotlight overlay window that highlights a registered marker for a given tour
 * step. It controls showing, clearing, topmost state, activation and closing, and exposes a
 * settable parent window handle. It raises events for clicks, the Enter and Escape keys, parent
 * changes and activation changes.
 */
using System;
using System.Windows;

namespace SnagitCommonDotNet.IUE.Interfaces
{
    public interface ISpotlightVm
    {
        void RegisterSpotlightMarker(CoachmarkSpotlightMarker spotlightMarker);
        void SpotlightForPathStep(OnboardingEnum path, int step);

        void ClearSpotlight(bool createSpotlightIfNeeded = true);

        void ShowSpotlight(bool forceToShow);

        void MakeSpotlightTopmost();
        void MakeSpotlightNotTopmost();
        void ActivateSpotlightWindow();

        void CloseSpotlight();

        Window GetSpotlight();

        IntPtr ParentWindowHandle { get; set; }

        event RoutedEventHandler SpotlightClicked;
        event RoutedEventHandler SpotlightEnterKey;
        event RoutedEventHandler SpotlightEscapeKey;
        event RoutedEventHandler SpotlightParentChanged;
        event EventHandler SpotlightDeactivated;
        event EventHandler SpotlightActivated;
    }
}
