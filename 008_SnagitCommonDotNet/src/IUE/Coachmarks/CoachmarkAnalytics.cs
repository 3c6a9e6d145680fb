/*
 * Turns onboarding tour lifecycle events into tracker events in the Onboarding group. Starts and
 * completions pick a distinct event for each tour kind and each origin, welcome window or learning
 * center. Starts from the welcome window are also split by Editor versus Capture process. Exits
 * send a text payload built by CustomEventStateToStringConverter. Every tracker call is skipped
 * when the controller is null, but an unexpected tour kind still throws
 * ArgumentOutOfRangeException.
 */
using System;
using SnagitCommonDotNet.IUE.Interfaces;
using SnagitCommonDotNet.Trackerbird;
using SnagitCommonDotNet.Utilities;

namespace SnagitCommonDotNet.IUE.Coachmarks
{
    public class CoachmarkAnalytics : ICoachmarkAnalytics
    {
        private readonly ITrackerbirdController _trackerbirdController;

        /// <summary>
        /// The controller may be null; every use below is null-conditional.
        /// </summary>
        public CoachmarkAnalytics(ITrackerbirdController trackerbirdController) =>
            _trackerbirdController = trackerbirdController;

        /// <summary>
        /// Only WelcomeWindow takes the welcome branch. LearningCenter and StartedFromOtherProcess
        /// are both recorded as learning center starts, and snagitProcess is ignored for them.
        /// </summary>
        public void TrackWorkflowStarted(OnboardingEnum walkthroughModeEnum,
            WorkflowStartedFrom workflowStartedFrom, SnagitProcess snagitProcess = SnagitProcess.Editor)
        {
            if (workflowStartedFrom == WorkflowStartedFrom.WelcomeWindow)
            {
                TrackWorkflowStartedFromWelcome(walkthroughModeEnum, snagitProcess);
            }
            else
            {
                TrackWorkflowStartedFromLearningCenter(walkthroughModeEnum);
            }
        }

        /// <summary>
        /// Accepts only the three real tours; None and Default throw, so a non-welcome start with
        /// None fails here instead of being skipped.
        /// </summary>
        private void TrackWorkflowStartedFromLearningCenter(OnboardingEnum walkthroughMode)
        {
            switch (walkthroughMode)
            {
                case OnboardingEnum.QuickVideo:
                    _trackerbirdController?.TrackEventUnderGroup(TrackerGroup.Onboarding,
                        TrackerEvent.OnboardingStartQVLearningCenter);
                    break;
                case OnboardingEnum.EnhancedScreenshots:
                    _trackerbirdController?.TrackEventUnderGroup(TrackerGroup.Onboarding,
                        TrackerEvent.OnboardingStartESLearningCenter);
                    break;
                case OnboardingEnum.VisualDocs:
                    _trackerbirdController?.TrackEventUnderGroup(TrackerGroup.Onboarding,
                        TrackerEvent.OnboardingStartVDLearningCenter);
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(walkthroughMode), walkthroughMode, null);
            }
        }

        /// <summary>
        /// Unlike the learning center path, None is a valid case here. Any process other than
        /// Editor, including Other, selects the Capture event variant.
        /// </summary>
        private void TrackWorkflowStartedFromWelcome(OnboardingEnum walkthroughMode, SnagitProcess process = SnagitProcess.Editor)
        {
            bool isEditor = process == SnagitProcess.Editor;

            switch (walkthroughMode)
            {
                case OnboardingEnum.None:
                    _trackerbirdController?.TrackEventUnderGroup(TrackerGroup.Onboarding,
                        isEditor
                            ? TrackerEvent.OnboardingStartNoneWelcomeWindowEditor
                            : TrackerEvent.OnboardingStartNoneWelcomeWindowCapture);
                    break;
                case OnboardingEnum.QuickVideo:
                    _trackerbirdController?.TrackEventUnderGroup(TrackerGroup.Onboarding,
                        isEditor
                            ? TrackerEvent.OnboardingStartQVWelcomeWindowEditor
                            : TrackerEvent.OnboardingStartQVWelcomeWindowCapture);
                    break;
                case OnboardingEnum.EnhancedScreenshots:
                    _trackerbirdController?.TrackEventUnderGroup(TrackerGroup.Onboarding,
                        isEditor
                            ? TrackerEvent.OnboardingStartESWelcomeWindowEditor
                            : TrackerEvent.OnboardingStartESWelcomeWindowCapture);
                    break;
                case OnboardingEnum.VisualDocs:
                    _trackerbirdController?.TrackEventUnderGroup(TrackerGroup.Onboarding,
                        isEditor
                            ? TrackerEvent.OnboardingStartVDWelcomeWindowEditor
                            : TrackerEvent.OnboardingStartVDWelcomeWindowCapture);
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(walkthroughMode), walkthroughMode, null);
            }
        }

        /// <summary>
        /// The origin only chooses between the welcome and learning center events, so
        /// StartedFromOtherProcess counts as learning center; None and Default throw.
        /// </summary>
        public void TrackWorkflowCompleted(OnboardingEnum walkthroughMode, WorkflowStartedFrom workflowStartedFrom)
        {
            bool isWelcomeWindow = workflowStartedFrom == WorkflowStartedFrom.WelcomeWindow;

            switch (walkthroughMode)
            {
                case OnboardingEnum.QuickVideo:
                    _trackerbirdController?.TrackEventUnderGroup(TrackerGroup.Onboarding,
                        isWelcomeWindow
                            ? TrackerEvent.OnboardingCompleteQVWelcomeWindow
                            : TrackerEvent.OnboardingCompleteQVLearningCenter);
                    break;
                case OnboardingEnum.EnhancedScreenshots:
                    _trackerbirdController?.TrackEventUnderGroup(TrackerGroup.Onboarding,
                        isWelcomeWindow
                            ? TrackerEvent.OnboardingCompleteESWelcomeWindow
                            : TrackerEvent.OnboardingCompleteESLearningCenter);
                    break;
                case OnboardingEnum.VisualDocs:
                    _trackerbirdController?.TrackEventUnderGroup(TrackerGroup.Onboarding,
                        isWelcomeWindow
                            ? TrackerEvent.OnboardingCompleteVDWelcomeWindow
                            : TrackerEvent.OnboardingCompleteVDLearningCenter);
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(walkthroughMode), walkthroughMode, null);
            }
        }

        public void TrackCustomEventExitedTour(OnboardingEnum walkthroughMode, int currentStep,
            bool isWorkflowComplete, SnagitProcess currentProcess, bool lostFocus, bool workflowStartedFromEditor, bool commandCameFromOtherApp = false)
        {
            // Nothing is recorded when there is no tour, when the tour is finished, or when the
            // reporting process is Other.
            if (walkthroughMode == OnboardingEnum.None || isWorkflowComplete || currentProcess == SnagitProcess.Other)
            {
                return;
            }

            // The process is recorded as either Editor or Other. Other means the tour did not start
            // in the editor.
            SnagitProcess startedFromProcess = workflowStartedFromEditor ? SnagitProcess.Editor : SnagitProcess.Other;

            // Focus loss and an ordinary exit differ only in the event id; both send the same
            // payload text.
            if (lostFocus)
            {
                _trackerbirdController?.TrackEventUnderGroupText(TrackerGroup.Onboarding,
                    TrackerEvent.OnboardingExitedTourFocus,
                    CustomEventStateToStringConverter(walkthroughMode, currentStep, startedFromProcess));
            }
            else
            {
                _trackerbirdController?.TrackEventUnderGroupText(TrackerGroup.Onboarding,
                    TrackerEvent.OnboardingExitedTour,
                    CustomEventStateToStringConverter(walkthroughMode, currentStep, startedFromProcess));
            }
        }

        /// <summary>
        /// Builds the pipe-separated payload. For example, QuickVideo at step 2 started from Other
        /// gives "Name of Tour: Quick Video | Step Exited: 3 | Workflow Started From: Other";
        /// started from Editor, it reports step 2.
        /// </summary>
        private string CustomEventStateToStringConverter(OnboardingEnum walkthroughMode,
            int currentStepNumber, SnagitProcess startedFromProcess)
        {
            var customEventStateString = new System.Text.StringBuilder();

            // The step shown is one higher when the tour did not start in the editor. Only the
            // local parameter copy changes, not the caller's value.
            if (startedFromProcess == SnagitProcess.Other)
            {
                currentStepNumber++;
            }

            customEventStateString.Append("Name of Tour: ");

            switch (walkthroughMode)
            {
                case OnboardingEnum.QuickVideo:
                    customEventStateString.Append("Quick Video");
                    break;
                case OnboardingEnum.EnhancedScreenshots:
                    customEventStateString.Append("Enhanced Screenshots");
                    break;
                case OnboardingEnum.VisualDocs:
                    customEventStateString.Append("Visual Docs");
                    break;
                // Reached only by Default from TrackCustomEventExitedTour, since None returns
                // early there, so the exit event is still sent with a label.
                default:
                    customEventStateString.Append("Unknown");
                    break;
            }

            customEventStateString.Append(" | Step Exited: ");
            customEventStateString.Append(currentStepNumber);
            customEventStateString.Append(" | Workflow Started From: ");
            // Enum name text, so the value is either Editor or Other, as mapped by the caller.
            customEventStateString.Append(startedFromProcess.ToString());
            return customEventStateString.ToString();
        }
    }
}
