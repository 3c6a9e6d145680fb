using System;
using System.Windows.Input;
using System.Windows.Interop;
using SnagitCommonDotNet.Survey.Model;
using SnagitCommonDotNet.Survey.Utils;
using WPFCommonViewModel.Command;
using WPFCommonViewModel.ViewModel;

namespace SnagitCommonDotNet.Survey
{
    /// <summary>
    /// The survey window's questions and buttons. Save and Skip record every question through the
    /// survey persistence; Sign in to save leaves the answers for after sign-in.
    /// </summary>
    public class SurveyWindowVm : ViewModelBase, ISurveyWindowVm
    {
        /// <summary>
        /// How the survey window was left.
        /// </summary>
        public enum ExitMode
        {
            None,
            Save,
            SignInToSave,
            Skip
        }

        private readonly ISurveyPersistence _persistence;
        private SurveyWindow _window;
        private bool _isSignedIn;
        private Model.Survey[] _surveyQuestions;

        public SurveyWindowVm(ISurveyPersistence persistence)
        {
            _persistence = persistence;
            SaveCommand = new RelayCommand(() => Exit(ExitMode.Save));
            SignInToSaveCommand = new RelayCommand(() => Exit(ExitMode.SignInToSave));
            SkipCommand = new RelayCommand(() => Exit(ExitMode.Skip));
        }

        public bool UseOneClick { get; set; }

        public bool TrialMode { get; set; }

        public bool IsSignedIn
        {
            get => _isSignedIn;
            set => SetProperty(ref _isSignedIn, value);
        }

        public bool CanSaveRegKeyTypeToCloud { get; set; }

        public Model.Survey[] SurveyQuestions
        {
            get => _surveyQuestions;
            set => SetProperty(ref _surveyQuestions, value);
        }

        public ICommand SaveCommand { get; }

        public ICommand SignInToSaveCommand { get; }

        public ICommand SkipCommand { get; }

        public ExitMode WindowResult { get; private set; }

        public void ShowWindow(IntPtr parent)
        {
            WindowResult = ExitMode.None;
            _window = new SurveyWindow { DataContext = this };
            new WindowInteropHelper(_window).Owner = parent;
            _window.ShowDialog();
            _window = null;
        }

        public void SaveResponses(bool isSkipped = false)
        {
            if (_persistence == null || SurveyQuestions == null)
            {
                return;
            }

            foreach (var survey in SurveyQuestions)
            {
                _ = _persistence.SaveAnswer(new SurveyAnswer
                {
                    SurveyId = survey.Id,
                    Answer = isSkipped ? null : survey.SelectedChoice,
                    IsSkipped = isSkipped
                });
            }
        }

        private void Exit(ExitMode mode)
        {
            WindowResult = mode;
            if (mode != ExitMode.SignInToSave)
            {
                SaveResponses(mode == ExitMode.Skip);
            }

            _window?.CloseForced();
        }
    }
}
