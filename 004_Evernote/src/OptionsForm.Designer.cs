using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Evernote
{
	public partial class OptionsForm
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private Button _okButton;
		private Button _cancelButton;
		private GroupBox _evernoteGroup;
		private RadioButton _sendToClientRadioButton;
		private RadioButton _sendToServerRadioButton;
		private Label _loginStatusLabel;
		private Label _loginErrorLabel;
		private Label _usernameLabel;
		private ComboBox _notebookComboBox;
		private Label _notebookLabel;
		private CheckBox _promptCheckBox;
		private Label _usernameValueLabel;
		private Label _loginStatusValueLabel;
		private Button _btnSignIn;

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsForm));
			this._okButton = new System.Windows.Forms.Button();
			this._cancelButton = new System.Windows.Forms.Button();
			this._evernoteGroup = new System.Windows.Forms.GroupBox();
			this._btnSignIn = new System.Windows.Forms.Button();
			this._usernameValueLabel = new System.Windows.Forms.Label();
			this._loginStatusValueLabel = new System.Windows.Forms.Label();
			this._promptCheckBox = new System.Windows.Forms.CheckBox();
			this._notebookLabel = new System.Windows.Forms.Label();
			this._loginErrorLabel = new System.Windows.Forms.Label();
			this._sendToClientRadioButton = new System.Windows.Forms.RadioButton();
			this._notebookComboBox = new System.Windows.Forms.ComboBox();
			this._sendToServerRadioButton = new System.Windows.Forms.RadioButton();
			this._loginStatusLabel = new System.Windows.Forms.Label();
			this._usernameLabel = new System.Windows.Forms.Label();
			this._evernoteGroup.SuspendLayout();
			this.SuspendLayout();
			// 
			// _okButton
			// 
			resources.ApplyResources(this._okButton, "_okButton");
			this._okButton.Name = "_okButton";
			this._okButton.UseVisualStyleBackColor = true;
			this._okButton.Click += new System.EventHandler(this.OkButtonClicked);
			// 
			// _cancelButton
			// 
			this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this._cancelButton, "_cancelButton");
			this._cancelButton.Name = "_cancelButton";
			this._cancelButton.UseVisualStyleBackColor = true;
			this._cancelButton.Click += new System.EventHandler(this.CancelButtonClicked);
			// 
			// _evernoteGroup
			// 
			this._evernoteGroup.Controls.Add(this._btnSignIn);
			this._evernoteGroup.Controls.Add(this._usernameValueLabel);
			this._evernoteGroup.Controls.Add(this._loginStatusValueLabel);
			this._evernoteGroup.Controls.Add(this._promptCheckBox);
			this._evernoteGroup.Controls.Add(this._notebookLabel);
			this._evernoteGroup.Controls.Add(this._loginErrorLabel);
			this._evernoteGroup.Controls.Add(this._sendToClientRadioButton);
			this._evernoteGroup.Controls.Add(this._notebookComboBox);
			this._evernoteGroup.Controls.Add(this._sendToServerRadioButton);
			this._evernoteGroup.Controls.Add(this._loginStatusLabel);
			this._evernoteGroup.Controls.Add(this._usernameLabel);
			resources.ApplyResources(this._evernoteGroup, "_evernoteGroup");
			this._evernoteGroup.Name = "_evernoteGroup";
			this._evernoteGroup.TabStop = false;
			// 
			// _btnSignIn
			// 
			resources.ApplyResources(this._btnSignIn, "_btnSignIn");
			this._btnSignIn.Name = "_btnSignIn";
			this._btnSignIn.UseVisualStyleBackColor = true;
			this._btnSignIn.Click += new System.EventHandler(this._btnSignIn_Click);
			// 
			// _usernameValueLabel
			// 
			resources.ApplyResources(this._usernameValueLabel, "_usernameValueLabel");
			this._usernameValueLabel.Name = "_usernameValueLabel";
			// 
			// _loginStatusValueLabel
			// 
			resources.ApplyResources(this._loginStatusValueLabel, "_loginStatusValueLabel");
			this._loginStatusValueLabel.Name = "_loginStatusValueLabel";
			// 
			// _promptCheckBox
			// 
			resources.ApplyResources(this._promptCheckBox, "_promptCheckBox");
			this._promptCheckBox.Name = "_promptCheckBox";
			this._promptCheckBox.UseVisualStyleBackColor = true;
			// 
			// _notebookLabel
			// 
			resources.ApplyResources(this._notebookLabel, "_notebookLabel");
			this._notebookLabel.Name = "_notebookLabel";
			// 
			// _loginErrorLabel
			// 
			resources.ApplyResources(this._loginErrorLabel, "_loginErrorLabel");
			this._loginErrorLabel.ForeColor = System.Drawing.Color.Red;
			this._loginErrorLabel.Name = "_loginErrorLabel";
			// 
			// _sendToClientRadioButton
			// 
			resources.ApplyResources(this._sendToClientRadioButton, "_sendToClientRadioButton");
			this._sendToClientRadioButton.Checked = true;
			this._sendToClientRadioButton.Name = "_sendToClientRadioButton";
			this._sendToClientRadioButton.TabStop = true;
			this._sendToClientRadioButton.UseVisualStyleBackColor = true;
			this._sendToClientRadioButton.CheckedChanged += new System.EventHandler(this.SendToRadioButton_CheckedChanged);
			// 
			// _notebookComboBox
			// 
			this._notebookComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this._notebookComboBox, "_notebookComboBox");
			this._notebookComboBox.Name = "_notebookComboBox";
			this._notebookComboBox.SelectedIndexChanged += new System.EventHandler(this.NotebookComboBox_SelectedIndexChanged);
			this._notebookComboBox.Click += new System.EventHandler(this.NotebookComboBoxClicked);
			// 
			// _sendToServerRadioButton
			// 
			resources.ApplyResources(this._sendToServerRadioButton, "_sendToServerRadioButton");
			this._sendToServerRadioButton.Name = "_sendToServerRadioButton";
			this._sendToServerRadioButton.UseVisualStyleBackColor = true;
			this._sendToServerRadioButton.CheckedChanged += new System.EventHandler(this.SendToRadioButton_CheckedChanged);
			// 
			// _loginStatusLabel
			// 
			resources.ApplyResources(this._loginStatusLabel, "_loginStatusLabel");
			this._loginStatusLabel.Name = "_loginStatusLabel";
			// 
			// _usernameLabel
			// 
			resources.ApplyResources(this._usernameLabel, "_usernameLabel");
			this._usernameLabel.Name = "_usernameLabel";
			// 
			// OptionsForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this._evernoteGroup);
			this.Controls.Add(this._cancelButton);
			this.Controls.Add(this._okButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OptionsForm";
			this.ShowIcon = false;
			this.Load += new System.EventHandler(this.OptionsFormLoad);
			this._evernoteGroup.ResumeLayout(false);
			this._evernoteGroup.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
