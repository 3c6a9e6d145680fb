using System.ComponentModel;
using System.Windows.Forms;

namespace Evernote
{
	public partial class NoteInfoForm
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
		private Label _titleLabel;
		private Label _messageLabel;
		private TextBox _titleTextBox;
		private TextBox _messageTextBox;
		private Button _okButton;
		private Button _cancelButton;
		
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(NoteInfoForm));
			this._titleLabel = new System.Windows.Forms.Label();
			this._messageLabel = new System.Windows.Forms.Label();
			this._titleTextBox = new System.Windows.Forms.TextBox();
			this._messageTextBox = new System.Windows.Forms.TextBox();
			this._okButton = new System.Windows.Forms.Button();
			this._cancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// _titleLabel
			// 
			resources.ApplyResources(this._titleLabel, "_titleLabel");
			this._titleLabel.Name = "_titleLabel";
			// 
			// _messageLabel
			// 
			resources.ApplyResources(this._messageLabel, "_messageLabel");
			this._messageLabel.Name = "_messageLabel";
			// 
			// _titleTextBox
			// 
			resources.ApplyResources(this._titleTextBox, "_titleTextBox");
			this._titleTextBox.Name = "_titleTextBox";
			// 
			// _messageTextBox
			// 
			resources.ApplyResources(this._messageTextBox, "_messageTextBox");
			this._messageTextBox.Name = "_messageTextBox";
			// 
			// _okButton
			// 
			resources.ApplyResources(this._okButton, "_okButton");
			this._okButton.Name = "_okButton";
			this._okButton.UseVisualStyleBackColor = true;
			this._okButton.Click += new System.EventHandler(this.OKButtonClicked);
			// 
			// _cancelButton
			// 
			this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this._cancelButton, "_cancelButton");
			this._cancelButton.Name = "_cancelButton";
			this._cancelButton.UseVisualStyleBackColor = true;
			// 
			// NoteInfoForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this._cancelButton);
			this.Controls.Add(this._okButton);
			this.Controls.Add(this._messageTextBox);
			this.Controls.Add(this._titleTextBox);
			this.Controls.Add(this._messageLabel);
			this.Controls.Add(this._titleLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NoteInfoForm";
			this.TopMost = true;
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
