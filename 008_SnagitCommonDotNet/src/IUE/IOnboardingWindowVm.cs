/*
 * Defines the tour kinds (Default and None beside the three real tours), where a tour can be
 * launched from, and a view model contract that shows the window and starts a tour.
 */
using CodeGeneration;

namespace SnagitCommonDotNet.IUE
{

    [GenerateInteropDataObjectAttribute(CodeGeneration.StringType.UTF8)]
    public enum OnboardingEnum
    {
        Default,
        None,
        EnhancedScreenshots,
        QuickVideo,
        VisualDocs
    }

    public enum WorkflowStartedFrom
    {
        LearningCenter,
        WelcomeWindow,
        StartedFromOtherProcess
    }

    public interface IOnboardingWindowVm
    {
        void ShowWindow();
        void StartTour(OnboardingEnum walkthroughMode);
    }
}
