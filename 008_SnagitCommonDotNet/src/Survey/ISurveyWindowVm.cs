/*
 * View-model contract for the survey window. It holds flags for one-click use, trial mode, sign-in
 * and cloud saving, plus the survey questions and three commands. It also shows the window under a
 * parent handle, saves responses (optionally marked as skipped) and exposes a WindowResult exit
 * mode.
 */
using SnagitCommonDotNet.Survey.Model;
using System.Windows.Input;

namespace SnagitCommonDotNet.Survey
{
    public interface ISurveyWindowVm
    {
        bool UseOneClick { get; set; }
        bool TrialMode { get; set; }
        bool IsSignedIn { get; set; }
        bool CanSaveRegKeyTypeToCloud { get; set; }
        Model.Survey[] SurveyQuestions { get; set; }


        ICommand SaveCommand { get; }
        ICommand SignInToSaveCommand { get; }
        ICommand SkipCommand { get; }
        void ShowWindow(System.IntPtr parent);

        void SaveResponses(bool isSkipped = false);
        SurveyWindowVm.ExitMode WindowResult { get; }
    }
}
