/*
 * View model for an upload progress window, driven by setting CurrentValue against a 0 to 100
 * range and by switching state with ShowUploadingNow, ShowUploadCompleted or ShowErrorMessage,
 * each of which sets Description and toggles the message and OK/Cancel button visibilities. Every
 * settable property raises PropertyChanged only when its value actually changes. The OK and Cancel
 * commands report back through the OnCancel and OnClosingWindow events, and which one OK raises
 * depends on whether CurrentValue has reached MaximumValue yet.
 */
using System;
using System.Windows;
using System.Windows.Input;
using SnagitCommonDotNetRes;
using WPFCommonViewModel.Command;
using WPFCommonViewModel.ViewModel;

namespace SnagitCommonDotNet.CloudUploader.ProgressBar.Vm
{
	public class ProgressWindowVm : ViewModelBase
	{
		#region Events

		public event EventHandler OnClosingWindow;
		public event EventHandler OnCancel;

		#endregion

		#region Fields

		private string _description;
		/// <summary>
		/// Picks the web-assembly variant of UploadProgressMessage and is fixed at construction.
		/// </summary>
		private readonly bool _isWebAsm;
		private int _minimumValue;
		private int _maximumValue;
		private int _currentValue;
		private bool _cancelOrOkButtonWasClicked;
		/// <summary>
		/// Starts true and is cleared by the CurrentValue setter once progress reaches the maximum;
		/// nothing here sets it back to true.
		/// </summary>
		private bool _isUploading = true;
		/// <summary>
		/// Left at the enum default, Visibility.Visible, so the uploading message shows from the
		/// start while the other messages begin collapsed.
		/// </summary>
		private Visibility _isUploadingMessageVisible;
		private Visibility _isCompletedMessageVisible = Visibility.Collapsed;
		private Visibility _isFailedMessageVisible = Visibility.Collapsed;
		private Visibility _isOkButtonVisible = Visibility.Collapsed;
		private Visibility _isCancelButtonVisible = Visibility.Collapsed;
		private ICommand _okCommand;
		private ICommand _cancelCommand;

		#endregion

		#region Constructors

		public ProgressWindowVm(bool isWebAsm = false)
		{
			Description = "";
			MinimumValue = 0;
			MaximumValue = 100;
			// Equals the field default, so the setter returns early and leaves _isUploading
			// untouched.
			CurrentValue = 0;
			_isWebAsm = isWebAsm;
		}

		#endregion

		#region Public

		public void ShowUploadCompleted(string msg)
		{
			Description = msg;
			IsUploadingMessageVisible = Visibility.Collapsed;
			IsCancelButtonVisible = Visibility.Collapsed;
			IsCompletedMessageVisible = Visibility.Visible;
			IsOkButtonVisible = Visibility.Visible;
		}

		/// <summary>
		/// Leaves the message visibilities as they are, so a completed or failed message shown
		/// earlier stays visible.
		/// </summary>
		public void ShowUploadingNow(string msg)
		{
			Description = msg;
			IsOkButtonVisible = Visibility.Collapsed;
			IsCancelButtonVisible = Visibility.Visible;
		}

		public void ShowErrorMessage(string msg)
		{
			Description = msg;
			IsUploadingMessageVisible = Visibility.Collapsed;
			IsCompletedMessageVisible = Visibility.Collapsed;
			IsCancelButtonVisible = Visibility.Collapsed;
			IsOkButtonVisible = Visibility.Visible;
			IsFailedMessageVisible = Visibility.Visible;
		}

		#endregion

		#region Properties

		public string Description
		{
			get { return _description; }
			set
			{
				if (_description == value) return;
				_description = value;
				OnPropertyChanged(nameof(Description));
			}
		}

		public string UploadProgressMessage => !_isWebAsm ? Resources.UploadProgressMessage : Resources.UploadProgressMessageWebAsm;

		public int MinimumValue
		{
			get { return _minimumValue; }
			set
			{
				if (_minimumValue == value) return;
				_minimumValue = value;
				OnPropertyChanged(nameof(MinimumValue));
			}
		}

		public int MaximumValue
		{
			get { return _maximumValue; }
			set
			{
				if (_maximumValue == value) return;
				_maximumValue = value;
				OnPropertyChanged(nameof(MaximumValue));
			}
		}

		public int CurrentValue
		{
			get { return _currentValue; }
			set
			{
				if (_currentValue == value) return;
				_currentValue = value;
				OnPropertyChanged(nameof(CurrentValue));
				// Compared with the maximum as it stands at this set: with MaximumValue 100,
				// setting 100 or 120 ends the uploading state, and raising MaximumValue afterwards
				// does not restore it.
				if (_currentValue >= _maximumValue)
					_isUploading = false;
			}
		}

		/// <summary>
		/// Not a notifying property, so bindings are not told when it flips.
		/// </summary>
		public bool IsUploading => _isUploading;

		public bool CancelOrOkButtonWasClicked => _cancelOrOkButtonWasClicked;

		public string Title => Resources.UploadProgressWindowTitle;

		public Visibility IsUploadingMessageVisible
		{
			get { return _isUploadingMessageVisible; }
			set
			{
				if (_isUploadingMessageVisible == value) return;
				_isUploadingMessageVisible = value;
				OnPropertyChanged(nameof(IsUploadingMessageVisible));
			}
		}

		public Visibility IsCompletedMessageVisible
		{
			get { return _isCompletedMessageVisible; }
			set
			{
				if (_isCompletedMessageVisible == value) return;
				_isCompletedMessageVisible = value;
				OnPropertyChanged(nameof(IsCompletedMessageVisible));
			}
		}

		public Visibility IsFailedMessageVisible
		{
			get { return _isFailedMessageVisible; }
			set
			{
				if (_isFailedMessageVisible == value) return;
				_isFailedMessageVisible = value;
				OnPropertyChanged(nameof(IsFailedMessageVisible));
			}
		}

		public Visibility IsOkButtonVisible
		{
			get { return _isOkButtonVisible; }
			set
			{
				if (_isOkButtonVisible == value) return;
				_isOkButtonVisible = value;
				OnPropertyChanged(nameof(IsOkButtonVisible));
			}
		}

		public ICommand OkCommand => _okCommand ?? (_okCommand = new RelayCommand(OkClicked));

		/// <summary>
		/// Records the click first, then raises OnCancel while the upload is still running, so OK
		/// acts as cancel; otherwise it raises OnClosingWindow. No event fires without handlers.
		/// </summary>
		public void OkClicked()
		{
			_cancelOrOkButtonWasClicked = true;
			if (IsUploading)
			{
				if (OnCancel != null)
					OnCancel(this, new EventArgs());
				return;
			}

			if (OnClosingWindow != null)
				OnClosingWindow(this, new EventArgs());
		}

		public Visibility IsCancelButtonVisible
		{
			get { return _isCancelButtonVisible; }
			set
			{
				if (_isCancelButtonVisible == value) return;
				_isCancelButtonVisible = value;
				OnPropertyChanged(nameof(IsCancelButtonVisible));
			}
		}

		public ICommand CancelCommand => _cancelCommand ?? (_cancelCommand = new RelayCommand(CancelClicked));

		/// <summary>
		/// Raises OnCancel whatever the upload state, unlike OkClicked.
		/// </summary>
		public void CancelClicked()
		{
			_cancelOrOkButtonWasClicked = true;
			OnCancel?.Invoke(this, new EventArgs());
		}

		#endregion
	}
}
