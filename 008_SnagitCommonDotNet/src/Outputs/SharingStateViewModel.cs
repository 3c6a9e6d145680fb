/*
 * Bindable state of the current share or output operation: in-progress, finished and cancelled
 * flags, progress value, file counts and the texts shown on the sharing and finish buttons.
 * Callers set SharingToWeb and NumFilesBeingShared directly, then call UpdateSharingText to
 * refresh the button text. Reset returns the core flags to idle and prompts WPF to re-query
 * command availability.
 */
using System.Windows.Input;
using SnagitCommonDotNetRes;
using WPFCommonViewModel.ViewModel;

namespace SnagitCommonDotNet.Outputs
{
    public sealed class SharingStateViewModel: ViewModelBase, ISharingStateInterop
    {
        /// <summary>
        /// Clears only the finished, cancelled, in-progress, progress-mode and file-count state.
        /// The share type, video document, finish type and visibility, active title, progress
        /// value, cancel flag and SharingToWeb keep their values.
        /// </summary>
        public void Reset()
        {
            OutputFinished = false;
            OutputFinishedText = string.Empty;
            OutputCanceled = false;
            ShareLinkInProgress = false;
            OutputInProgress = false;
            UseFinishShareProgress = true;
            // The count is zeroed before UpdateSharingText runs, so the single-file text is always
            // chosen after a reset.
            NumFilesBeingShared = 0;

            UpdateSharingText();
            // Makes WPF re-evaluate CanExecute on bound commands so buttons reflect the reset
            // state.
            CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// With NumFilesBeingShared = 3, currentFileNum = 2 and SharingToWeb true, the text is
        /// UploadingMultipleText formatted with "2" and "3". A single file, or the default
        /// currentFileNum of 0, gives plain UploadingText or SendingText.
        /// </summary>
        public void UpdateSharingText(int currentFileNum = 0)
        {
            if (NumFilesBeingShared > 1 && currentFileNum > 0)
            {
                string text = SharingToWeb ? Resources.UploadingMultipleText : Resources.SendingMultipleText;
                SharingButtonText = string.Format(text, currentFileNum.ToString(), NumFilesBeingShared.ToString());
            }
            else
            {
                SharingButtonText = SharingToWeb ? Resources.UploadingText : Resources.SendingText;
            }
        }

        private DocumentShareType _documentShareType;
        public DocumentShareType CurrentDocumentShareType
        {
            get => _documentShareType; 
            set
            {
                // Commands are re-queried only when the share type actually changes.
                if (SetProperty(ref _documentShareType, value))
                {
                    CommandManager.InvalidateRequerySuggested();
                }
            }
        }

        private string _videoDocumentBeingOutput;
        public string VideoDocumentBeingOutput
        {
            get => _videoDocumentBeingOutput;
            set => SetProperty(ref _videoDocumentBeingOutput, value);
        }

        private bool _finishShareVisible;
        public bool FinishShareVisible
        {
            get => _finishShareVisible;
            set => SetProperty(ref _finishShareVisible, value);
        }

        /// <summary>
        /// Starts true, and Reset sets it back to true.
        /// </summary>
        private bool _useFinishShareProgress = true;
        public bool UseFinishShareProgress
        {
            get => _useFinishShareProgress;
            set => SetProperty(ref _useFinishShareProgress, value);
        }

        private FinishShareType _finishShareType;
        public FinishShareType FinishShareType
        {
            get => _finishShareType;
            set
            {
                // The two header and button texts are computed from FinishShareType, so their
                // change notifications are raised here when it changes.
                if (SetProperty(ref _finishShareType , value))
                {
                    OnPropertyChanged(nameof(FinishShareHeaderText));
                    OnPropertyChanged(nameof(FinishShareButtonText));
                }
            }
        }

        /// <summary>
        /// Any value other than CamtasiaLiveEdit uses the preset texts.
        /// </summary>
        public string FinishShareHeaderText => FinishShareType == FinishShareType.CamtasiaLiveEdit ? Resources.FinishCamtasiaLiveEditHeaderText : Resources.FinishPresetHeaderText;

        public string FinishShareButtonText => FinishShareType == FinishShareType.CamtasiaLiveEdit ? Resources.FinishCamtasiaLiveEditButtonText : Resources.FinishPresetButtonText;
        
        private string _activeOutputTitle;
        public string ActiveOutputTitle
        {
            get => _activeOutputTitle;
            set => SetProperty(ref _activeOutputTitle, value);
        }

        private bool _progressIsIndeterminate;
        public bool ProgressIsIndeterminate
        {
            get => _progressIsIndeterminate;
            set => SetProperty(ref _progressIsIndeterminate, value);
        }

        private bool _outputInProgress;
        public bool OutputInProgress
        {
            get => _outputInProgress;
            set => SetProperty(ref _outputInProgress, value);
        }

        private double _outputProgress;
        public double OutputProgress
        {
            get => _outputProgress;
            set => SetProperty(ref _outputProgress, value);
        }

        private bool _shareLinkInProgress;
        public bool ShareLinkInProgress
        {
            get => _shareLinkInProgress;
            set => SetProperty(ref _shareLinkInProgress, value);
        }

        private bool _canCancelOutput;
        public bool CanCancelOutput
        {
            get => _canCancelOutput;
            set => SetProperty(ref _canCancelOutput, value);
        }

        private bool _outputFinished;
        public bool OutputFinished
        {
            get => _outputFinished;
            set => SetProperty(ref _outputFinished, value);
        }

        private bool _outputCanceled;
        public bool OutputCanceled
        {
            get => _outputCanceled;
            set => SetProperty(ref _outputCanceled, value);
        }

        private string _outputFinishedText;
        public string OutputFinishedText
        {
            get => _outputFinishedText;
            set => SetProperty(ref _outputFinishedText, value);
        }

        private string _outputButtonText;
        public string SharingButtonText
        {
            get => _outputButtonText;
            // Private setter: only UpdateSharingText changes this text.
            private set => SetProperty(ref _outputButtonText, value);
        }

        /// <summary>
        /// Plain auto-properties with no change notification; changing them does not update
        /// SharingButtonText until UpdateSharingText is called.
        /// </summary>
        public bool SharingToWeb { get; set; }

        public int NumFilesBeingShared { get; set; }
    }
}
