/*
 * Relays coachmark tour commands between the two app processes over IPC and raises local events
 * when the other side signals back. The constructor fixes which process receives messages for this
 * app type. Each Send method does its IPC work on a BackgroundWorker and invokes the caller's
 * callback on completion. Continuing a tour toward the Editor first starts it, polls until it
 * answers, copies sample media into the per-user folder, registers that media in the tray, and
 * brings the Editor forward before sending the continue signal.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows;
using SnagitCommonDotNet.IUE.Interfaces;
using SnagitCommonDotNet.Utilities;
using SnagitCommonDotNet.Utilities.Wrappers;

namespace SnagitCommonDotNet.IUE.Coachmarks
{
    public class CoachmarkMessenger : ICoachmarkMessenger
    {
        /// <summary>
        /// Poll step for WaitForProcessReady; with the 5000 ms timeout used below, that allows 25
        /// attempts.
        /// </summary>
        private const int _intervalMs = 200;

        private readonly IIPCNotifyController _ipcController;
        private readonly SnagitProcess _snagitProcessToNotify;
        private readonly ICoachMarkConstants _coachMarkConstants;
        private readonly IFileAccessor _file;
        
        /// <summary>
        /// Common and Capture apps notify the Editor, and the Editor notifies Capture. A null utils
        /// or any other type throws, so the target never changes after construction.
        /// </summary>
        public CoachmarkMessenger(IDotNetAppUtils utils, IIPCNotifyController controller,
            IFileAccessor fileAccessor, ICoachMarkConstants constants)
        {
            switch (utils?.ApplicationType())
            {
                case ApplicationType.Common:
                    _snagitProcessToNotify = SnagitProcess.Editor;
                    break;
                case ApplicationType.Capture:
                    _snagitProcessToNotify = SnagitProcess.Editor;
                    break;
                case ApplicationType.Editor:
                    _snagitProcessToNotify = SnagitProcess.Capture;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            _ipcController = controller;
            _file = fileAccessor;
            _coachMarkConstants = constants;
        }

        public void SendContinueWorkflow(OnboardingEnum walkthroughMode, Action callback)
        {
            // DoWork runs on a pool thread. BackgroundWorker captures any exception from DoWork
            // instead of rethrowing it, so RunWorkerCompleted, and with it the callback, fires
            // whether DoWork finished, returned early or threw.
            var bw = new BackgroundWorker();
            bw.DoWork += (_, _) =>
            {
                if (_snagitProcessToNotify == SnagitProcess.Editor)
                {
                    _ipcController?.StartProcess(_snagitProcessToNotify, true);
                    // If the Editor does not answer in time, the continue signal is never sent,
                    // yet the callback still runs.
                    if (!WaitForProcessReady(5000))
                    {
                        return;
                    }

                    // Only these two tours stage a sample file; VisualDocs and other values go
                    // straight to foregrounding.
                    switch (walkthroughMode)
                    {
                        case OnboardingEnum.EnhancedScreenshots:
                            SpecialCaseEnhancedScreenshotAddDefaultImageToTray();
                            break;
                        case OnboardingEnum.QuickVideo:
                            SpecialCaseQuickVideoExecute();
                            break;
                    }

                    ForegroundEditor();
                    Thread.Sleep(2000);
                }

                // The tour kind travels as its integer enum value; when the target is Capture,
                // this is the only step.
                SendIPCSignal(IPCNotifyWhich.ipcContinueCoachMarkWorkflow, walkthroughMode);
            };
            bw.RunWorkerCompleted += (_, _) => { callback?.Invoke(); };
            bw.RunWorkerAsync();
        }

        public void SendEndWorkflow(bool hasLostFocusDuringTour, Action callback)
        {
            var bw = new BackgroundWorker();
            bw.DoWork += (_, _) =>
            {
                // The flag is encoded as 1 or 0 in the integer argument.
                _ipcController?.SendIPCNotify(_snagitProcessToNotify,
                    IPCNotifyWhich.ipcEndCoachMarkWorkflow, hasLostFocusDuringTour ? 1 : 0, new SendIPCNotifyParameters());
            };
            bw.RunWorkerCompleted += (_, _) => { callback?.Invoke(); };
            bw.RunWorkerAsync();
        }

        public void StartOtherAppIfNotRunning(Action callback)
        {
            var bw = new BackgroundWorker();
            bw.DoWork += (_, _) =>
            {
                _ipcController?.StartProcess(_snagitProcessToNotify, true);
            };
            bw.RunWorkerCompleted += (_, _) => { callback?.Invoke(); };
            bw.RunWorkerAsync();
        }

        public void SendWorkflowActive(bool isActive, System.Action callback)
        {
            var bw = new BackgroundWorker();
            bw.DoWork += (_, _) =>
            {
                _ipcController?.SendIPCNotify(_snagitProcessToNotify,
                    IPCNotifyWhich.ipcIsCoachmarkWorkflowActive, isActive ? 1 : 0, new SendIPCNotifyParameters());
            };
            bw.RunWorkerCompleted += (_, _) => { callback?.Invoke(); };
            bw.RunWorkerAsync();
        }

        public static readonly RoutedEvent ContinueEvent = EventManager.RegisterRoutedEvent(
            "Continue",
            RoutingStrategy.Bubble,
            typeof(EventHandler),
            typeof(CoachmarkMessenger));

        public event EventHandler Continue;

        /// <summary>
        /// Interop entry point for a continue signal from the other process. Only
        /// WalkthroughModeEnum is set, and handlers must cast EventArgs to CoachmarkEventArgs to
        /// read it. The event is raised on the calling thread.
        /// </summary>
        public void ReceiveContinueCoachMarkWorkflow(OnboardingEnum walkthroughMode)
        {
            Continue?.Invoke(this, new CoachmarkEventArgs { WalkthroughModeEnum = walkthroughMode });
        }

        public static readonly RoutedEvent CancelWorkflowEvent = EventManager.RegisterRoutedEvent(
            "CancelWorkflow",
            RoutingStrategy.Bubble,
            typeof(EventHandler),
            typeof(CoachmarkMessenger));

        public event EventHandler CancelWorkflow;

        /// <summary>
        /// Raised as CancelWorkflow with only the focus flag set.
        /// </summary>
        public void ReceiveEndWorkflow(bool hasLostFocusDuringTour)
        {
            CancelWorkflow?.Invoke(this, new CoachmarkEventArgs
                { HasLostFocusDuringTour = hasLostFocusDuringTour });
        }
        
        public static readonly RoutedEvent WorkflowActiveEvent = EventManager.RegisterRoutedEvent(
            "WorkflowActive",
            RoutingStrategy.Bubble,
            typeof(EventHandler),
            typeof(CoachmarkMessenger));

        public event EventHandler WorkflowActive;

        public void ReceiveWorkflowActive(bool isActive)
        {
            WorkflowActive?.Invoke(this, new CoachmarkEventArgs { IsWorkflowActive = isActive });
        }

        public bool CheckIsOtherProcessRunning(SnagitProcess currentProcess)
        {
            // Reports false when no IPC controller was supplied.
            return _ipcController?.IsOtherProcessRunning(currentProcess) ?? false;
        }

        public void ForegroundEditor()
        {
            // Always targets the Editor, whatever this instance normally notifies, and starts it
            // if needed.
            _ipcController?.SendIPCNotify(SnagitProcess.Editor,
                IPCNotifyWhich.ipcForegroundEditor, 1, new SendIPCNotifyParameters { StartProcessIfNotRunning = true });
        }

        private void SendIPCSignal(IPCNotifyWhich methodToCall, OnboardingEnum workflowEnum)
        {
            _ipcController?.SendIPCNotify(_snagitProcessToNotify, methodToCall, (int)workflowEnum,
                    new SendIPCNotifyParameters
                        { StartProcessIfNotRunning = true });
        }

        /// <summary>
        /// Polls until the target both reports as running and accepts a non-waiting IPC send; on
        /// success it waits a further 500 ms. Any exception from either step counts as not ready.
        /// The elapsed counter adds only the 200 ms sleeps, so time spent inside the calls is not
        /// counted and the real wait can exceed timeoutMs.
        /// </summary>
        private bool WaitForProcessReady(int timeoutMs)
        {
            for (int elapsed = 0; elapsed < timeoutMs; elapsed += _intervalMs)
            {
                try
                {
                    bool isOtherProcessRunning = CheckIsOtherProcessRunning(_snagitProcessToNotify);

                    if (isOtherProcessRunning)
                    {
                        try
                        {
                            // The probe reuses the workflow-active message with 0, so the target
                            // receives an inactive notice.
                            _ipcController?.SendIPCNotify(_snagitProcessToNotify,
                                IPCNotifyWhich.ipcIsCoachmarkWorkflowActive, 0,
                                new SendIPCNotifyParameters
                                    { StartProcessIfNotRunning = false, WaitForMessageToBeProcessed = false });
                            Thread.Sleep(500);
                            return true;
                        }
                        catch
                        {
                            /* Could not make the call if not ready yet */
                        }
                    }
                }
                catch
                {
                    /* Partial startup */
                }

                Thread.Sleep(_intervalMs);
            }

            return false;
        }

        public void SpecialCaseEnhancedScreenshotAddDefaultImageToTray()
        {
            var originalPath = _coachMarkConstants?.GetSpecialEnhancedScreenshotsExampleImagePath();
            var clonePath = _coachMarkConstants?.GetSpecialEnhancedScreenshotsCloneImagePath();
            
            // Copies only when the bundled original exists and no clone exists yet; an existing
            // clone is left as is, not refreshed.
            if (_file.Exists(originalPath) && !_file.Exists(clonePath))
            {
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(clonePath));
                _file.Copy(originalPath, clonePath);
            }
            
            // Registration runs even when nothing was copied; AddFileToEditorTrayByFilepath drops
            // it if the clone is absent.
            AddFileToEditorTrayByFilepath(clonePath, IPCNotifyWhich.ipcRegisterCMEnhancedScreenshotsWorkflow);
        }

        private void SpecialCaseQuickVideoExecute()
        {
            var originalPath = _coachMarkConstants?.GetSpecialQuickVideoCaseExampleVideoPath();
            var clonePath = _coachMarkConstants?.GetSpecialQuickVideoCaseExampleVideoClonePath();
            
            if (_file.Exists(originalPath) && !_file.Exists(clonePath))
            {
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(clonePath));
                _file.Copy(originalPath, clonePath);
            }

            AddFileToEditorTrayByFilepath(clonePath, IPCNotifyWhich.ipcRegisterCMQuickVideoWorkflow);
        }

        /// <summary>
        /// Sends the path string itself, waits for the target to process it, and starts the target
        /// if needed.
        /// </summary>
        private void AddFileToEditorTrayByFilepath(string filepath, IPCNotifyWhich workflowEnum)
        {
            if (!_file.Exists(filepath))
            {
                return;
            }

            _ipcController?.SendIPCNotify(_snagitProcessToNotify, workflowEnum,
                filepath, new SendIPCNotifyParameters
                {
                    StartProcessIfNotRunning = true,
                    WaitForMessageToBeProcessed = true
                });
        }
    }
}
