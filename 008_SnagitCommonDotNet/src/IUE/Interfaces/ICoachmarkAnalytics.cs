/*
 * Contract for tour analytics. It records starts and completions by tour kind and origin, and
 * records exits with step and origin details; for starts, the process defaults to Editor.
 */
using SnagitCommonDotNet.Utilities;

namespace SnagitCommonDotNet.IUE.Interfaces
{
    public interface ICoachmarkAnalytics
    {
        void TrackWorkflowStarted(OnboardingEnum walkthroughModeEnum,
            WorkflowStartedFrom workflowStartedFrom, SnagitProcess snagitProcess = SnagitProcess.Editor);

        void TrackWorkflowCompleted(OnboardingEnum walkthroughMode, WorkflowStartedFrom workflowStartedFrom);

        void TrackCustomEventExitedTour(OnboardingEnum walkthroughMode, int currentStep, bool isWorkflowComplete,
            SnagitProcess currentProcess, bool lostFocus, bool workflowStartedFromEditor,
            bool commandCameFromOtherApp = false);
    }
}
