/*
 * Splits the messenger contract in two. The Receive members, marked for interop generation, are
 * what the other process calls into. The Send members work asynchronously and signal completion
 * through a callback.
 */
using System;
using CodeGeneration;

namespace SnagitCommonDotNet.IUE.Interfaces
{
    [GenerateInteropInterface]
    public interface ICoachmarkMessengerInterop
    {
        public void ReceiveContinueCoachMarkWorkflow(OnboardingEnum walkthroughMode);
        public void ReceiveEndWorkflow(bool hasLostFocusDuringTour);
        public void ReceiveWorkflowActive(bool isActive);
    }

    public interface ICoachmarkMessenger : ICoachmarkMessengerInterop
    {
        void SendContinueWorkflow(OnboardingEnum walkthroughMode, Action callback);
        void SendEndWorkflow(bool hasLostFocusDuringTour, Action callback);
        void StartOtherAppIfNotRunning(Action callback);
        void SendWorkflowActive(bool isActive, Action callback);
    }
}
