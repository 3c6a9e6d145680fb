/*
 * Options dialog that chooses whether notes go to the installed Evernote client or to the server,
 * with server sign-in and a notebook picker. A BackgroundWorker fetches the notebook list while a
 * placeholder item is shown, and the completion handler fills the combo box on the UI thread. The
 * _credsChanged flag marks the list as stale, and a click on the combo or a finished fetch then
 * starts another fetch. OK saves the settings through ApplyChanges and closes only when no error
 * is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Evernote
{
	public partial class OptionsForm : Form
	{
		/// <summary>
		/// Set whenever the user info is reloaded or the send target changes, and cleared when a
		/// fetch starts or ends.
		/// </summary>
		private bool _credsChanged;
		/// <summary>
		/// True during OptionsFormLoad, so the radio handlers don't start fetches while the initial
		/// state is being set.
		/// </summary>
		private bool _formIsLoading;
		private string _authToken;
		private string _noteStoreUrl;
		private string _notebookName;
		/// <summary>
		/// Shown as the only item while a fetch runs, and compared against items so it is never
		/// taken as a notebook.
		/// </summary>
		private readonly string _loadingLabel = Properties.Strings.LoadingPlaceholder;
		private readonly BackgroundWorker _backgroundWorker;

		public OptionsForm()
		{
			InitializeComponent();
			_backgroundWorker = new BackgroundWorker();
			_backgroundWorker.DoWork += RefreshNotebookList;
			_backgroundWorker.RunWorkerCompleted += UpdateNotebookList;
		}

		/// <summary>
		/// Ends by resetting _credsChanged, which RefreshUserInfo set, so the first click on the
		/// combo doesn't fetch a second time.
		/// </summary>
		private void OptionsFormLoad(object sender, EventArgs e)
		{
			_formIsLoading = true;
			AddLoadingLabelToNotebookComboBox();
			RefreshUserInfo();

			// Without a detected client, the client option is disabled and server mode is forced.
			if (!EvernoteHelper.IsEvernoteInstalled())
			{
				_sendToClientRadioButton.Enabled = false;
				_sendToServerRadioButton.Checked = true;
			}
			else if (AppPrefs.SendToClient)
			{
				_sendToClientRadioButton.Checked = true;
			}
			else
			{
				_sendToServerRadioButton.Checked = true;
			}

			UpdateLabelStates();
			_promptCheckBox.Checked = AppPrefs.PromptTitleMessage;
			_loginErrorLabel.Visible = false;
			BeginNotebookRefresh();
			_credsChanged = false;
			_formIsLoading = false;
		}

		private void RefreshUserInfo()
		{
			string usernameForDisplay;
			// A non-empty token means signed in; the shard id is discarded.
			EvernoteHelper.GetUserInfo(out usernameForDisplay, out _authToken, out _noteStoreUrl, out var shardId, out _notebookName);
			if (!string.IsNullOrEmpty(_authToken))
			{
				_usernameValueLabel.Text = EvernoteHelper.GetUserName();
				_loginStatusValueLabel.Text = Properties.Strings.SignedIn;
				_btnSignIn.Text = Properties.Strings.SignOut;
				_loginErrorLabel.Visible = false;
			}
			else
			{
				_usernameValueLabel.Text = string.Empty;
				_loginStatusValueLabel.Text = Properties.Strings.NotSignedIn;
				_btnSignIn.Text = Properties.Strings.SignIn;
			}
			_credsChanged = true;
		}

		/// <summary>
		/// For example, server mode without a token leaves the error label visible and the dialog
		/// open.
		/// </summary>
		private void OkButtonClicked(object sender, EventArgs e)
		{
			ApplyChanges();
			if (!_loginErrorLabel.Visible)
			{
				DialogResult = DialogResult.OK;
			}
		}

		private void CancelButtonClicked(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// An empty selection saves an empty notebook name. Server mode needs a token, or the error
		/// shows and nothing is saved. Client mode clears the stored user info and saves the
		/// notebook with the client flag set.
		/// </summary>
		private void ApplyChanges()
		{
			if (_notebookComboBox.SelectedIndex == -1)
			{
				_notebookName = string.Empty;
			}

			if (_sendToServerRadioButton.Checked)
			{
				if (!string.IsNullOrEmpty(_authToken))
				{
					EvernoteHelper.SetNotebook(_notebookName, false);
					_loginErrorLabel.Visible = false;
					_credsChanged = false;
				}
				else
				{
					_loginErrorLabel.Visible = true;
				}
			}
			else
			{
				EvernoteHelper.SetUserInfo(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
				EvernoteHelper.SetNotebook(_notebookName, true);
				_loginErrorLabel.Visible = false;
			}

			if (!_loginErrorLabel.Visible)
			{
				AppPrefs.SendToClient = _sendToClientRadioButton.Checked;
				AppPrefs.PromptTitleMessage = _promptCheckBox.Checked;
				AppPrefs.Write();
			}
		}

		private void NotebookComboBoxClicked(object sender, EventArgs e)
		{
			if (_credsChanged)
				BeginNotebookRefresh();
		}

		/// <summary>
		/// Skipping the placeholder keeps a selection made during a fetch from overwriting the
		/// saved name.
		/// </summary>
		private void NotebookComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (_notebookComboBox.SelectedIndex > -1)
			{
				var selectedNotebook = _notebookComboBox.SelectedItem.ToString();
				if (selectedNotebook != _notebookName && selectedNotebook != _loadingLabel)
				{
					_notebookName = selectedNotebook;
				}
			}
		}

		/// <summary>
		/// Only one fetch runs at a time, and a request made while busy is dropped. If
		/// _credsChanged is still true, the completion handler starts another fetch.
		/// </summary>
		private void BeginNotebookRefresh()
		{
			if (!_backgroundWorker.IsBusy)
			{
				if (_sendToClientRadioButton.Checked || !string.IsNullOrEmpty(_authToken))
				{
					AddLoadingLabelToNotebookComboBox();
					_credsChanged = false;
					_backgroundWorker.RunWorkerAsync();
				}
				else
				{
					ClearNotebookComboBox();
				}
			}
		}

		/// <summary>
		/// Runs on the worker thread; the out argument replaces _notebookName with the helper's
		/// notebook name.
		/// </summary>
		private void RefreshNotebookList(object sender, DoWorkEventArgs e)
		{
			if (_sendToServerRadioButton.Checked && !string.IsNullOrEmpty(_authToken))
			{
				e.Result = EvernoteHelper.GetNotebookListFromServer(out _notebookName);
			}
			else if (_sendToClientRadioButton.Checked)
			{
				e.Result = EvernoteHelper.GetNotebookListFromClient(out _notebookName);
			}
			else
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Example: with the placeholder alone and the list A, B where _notebookName is B, the
		/// combo ends as A, B with B selected. The placeholder is removed only when at least one
		/// notebook arrived.
		/// </summary>
		private void UpdateNotebookList(object sender, RunWorkerCompletedEventArgs e)
		{
			if (!e.Cancelled && e.Error == null)
			{
				var notebookList = e.Result as List<string>;

				if ((notebookList.Count > 0) && (_notebookComboBox.Items.Count > 0))
				{
					_notebookComboBox.Items.RemoveAt(0);
				}

				foreach (var notebook in notebookList)
				{
					_notebookComboBox.Items.Add(notebook);
					if (notebook == _notebookName)
					{
						_notebookComboBox.SelectedItem = notebook;
					}
				}
				_loginErrorLabel.Visible = false;
			}
			else
			{
				_loginErrorLabel.Visible = true;
			}

			// The placeholder is the only item left after an empty list, a cancel or an error, so
			// the combo is emptied.
			if ((_notebookComboBox.Items.Count == 1) && (_notebookComboBox.Items[0].ToString() == _loadingLabel))
			{
				ClearNotebookComboBox();
			}
			if (_credsChanged)
			{
				BeginNotebookRefresh();
			}
			_credsChanged = false;
		}

		/// <summary>
		/// Changes made by the user mark the list stale, reset the controls and fetch again.
		/// </summary>
		private void SendToRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			if (!_formIsLoading)
			{
				_credsChanged = true;
				UpdateLabelStates();
				BeginNotebookRefresh();
			}
		}

		private void UpdateLabelStates()
		{
			if (_sendToClientRadioButton.Checked)
			{
				_usernameLabel.Enabled = false;
				_usernameValueLabel.Enabled = false;
				_loginStatusLabel.Enabled = false;
				_loginStatusValueLabel.Enabled = false;
				_promptCheckBox.Enabled = false;
				_loginErrorLabel.Visible = false;
				_btnSignIn.Enabled = false;
			}
			else
			{
				_usernameLabel.Enabled = true;
				_usernameValueLabel.Enabled = true;
				_loginStatusLabel.Enabled = true;
				_loginStatusValueLabel.Enabled = true;
				_promptCheckBox.Enabled = true;
				_btnSignIn.Enabled = true;
			}
		}

		/// <summary>
		/// Closes the drop-down and clears the selection before removing the items.
		/// </summary>
		private void ClearNotebookComboBox()
		{
			_notebookComboBox.DroppedDown = false;
			_notebookComboBox.SelectedIndex = -1;
			_notebookComboBox.Items.Clear();
		}

		private void AddLoadingLabelToNotebookComboBox()
		{
			ClearNotebookComboBox();
			_notebookComboBox.Items.Add(_loadingLabel);
			_notebookComboBox.SelectedIndex = 0;
		}

		/// <summary>
		/// Toggles sign-in and sign-out; after a sign-in the list is emptied, and since
		/// _credsChanged is set the next click on the combo fetches again.
		/// </summary>
		private void _btnSignIn_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(_authToken))
			{
				EvernoteHelper.Login();
				RefreshUserInfo();
				ClearNotebookComboBox();
			}
			else
			{
				EvernoteHelper.ClearUserAuth();
				RefreshUserInfo();
			}
		}
	}
}
