/*
 * Carries coachmark event state; each Receive method in CoachmarkMessenger fills one property and
 * leaves the rest at defaults.
 */
using System;

namespace SnagitCommonDotNet.IUE.Coachmarks
{
    public class CoachmarkEventArgs : EventArgs
    {
        public int TotalSteps { get; set; }
        public OnboardingEnum WalkthroughModeEnum { get; set; }

        public bool IsWorkflowActive { get; set; }

        public bool HasLostFocusDuringTour { get; set; }
    }
}
