/*
 * Holds the bindable state of a progress window: title, message, percent, display modes and cancel
 * options. Each property raises change notification through SetProperty when its value changes.
 */
using System;
using System.Windows.Input;
using WPFCommonViewModel.ViewModel;

namespace SnagitCommonDotNet.Progress
{
    public class ProgressBarVm : ViewModelBase
    {
        #region Fields
        private string _title;
        private string _message;
        private int _progressPercent;
        private bool _bigText;
        private bool _cancel;
        private bool _indeterminate;
        private bool _cancelButton;
        private bool _isMinimizable;
        #endregion

        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        public string Message
        {
            get => _message;
            set => SetProperty(ref _message, value);
        }

        /// <summary>
        /// Not clamped; whatever range the caller writes is passed to the view as is.
        /// </summary>
        public int ProgressPercent
        {
            get => _progressPercent;
            set => SetProperty(ref _progressPercent, value);
        }

        public bool BigText
        {
            get => _bigText;
            set => SetProperty(ref _bigText, value);
        }

        /// <summary>
        /// Only stored and announced; reading it and stopping the work is left to the owner.
        /// </summary>
        public bool Cancel
        {
            get => _cancel;
            set => SetProperty(ref _cancel, value);
        }

        /// <summary>
        /// Plain auto-properties raise no change notification, so these commands must be set before
        /// the view binds to them.
        /// </summary>
        public ICommand CancelCommand { get; set; }
        public ICommand CloseCommand { get; set; }

        public bool Indeterminate
        {
            get => _indeterminate;
            set => SetProperty(ref _indeterminate, value);
        }

        public bool CancelButton
        {
            get => _cancelButton;
            set => SetProperty(ref _cancelButton, value);
        }

        public bool IsMinimizeable
        {
            get => _isMinimizable;
            set => SetProperty(ref _isMinimizable, value);
        }
    }
}
