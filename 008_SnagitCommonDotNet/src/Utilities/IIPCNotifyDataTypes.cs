using CodeGeneration;

namespace SnagitCommonDotNet.Utilities
{
	/// <summary>
	/// Data values that can accompany an IPC notification.
	/// </summary>
	public enum IPCNotificationData
	{
		/// <summary>
		/// The user signed in.
		/// </summary>
		IpcSignInNotificationData = 1,

		/// <summary>
		/// The user signed out.
		/// </summary>
		IpcSignOutNotificationData = 2,

		/// <summary>
		/// Survey related notification.
		/// </summary>
		IpcSurveysNotificationData = 3
	}

	/// <summary>
	/// Enumeration of supported IPC notifications for sending a notify with a string
	/// </summary>
	[GenerateInteropDataObject(StringType.CSharpStringType)]
	public enum IPCNotifyWhich
	{
		/// <summary>
		/// Reloads the color picker colors. No data is passed at all.
		/// Doesn't work on capture.
		/// </summary>
		ipcColorPickerReloadMyColors,
		/// <summary>
		/// Opens the previous image in the editor.
		/// No data is passed at all.
		/// Doesn't work with capture.
		/// </summary>
		ipcGoPreviousImage,
		/// <summary>
		/// Opens the next image in the editor.
		/// No data is passed at all.
		/// Doesn't work with capture.
		/// </summary>
		ipcGoNextImage,
		/// <summary>
		/// Sets the background color of the VFI.
		/// Is <see langword="int" />.
		/// </summary>
		ipcChangeVfiBackgroundColor,
		/// <summary>
		///  Sets one click support for the capture process.
		///  Output dimensions (0,0) turns off one click support.
		///  Is <see langword="string" />.
		/// </summary>
		ipcSetEnableOneClick,

		/// <summary>
		/// Report that the identity state has changed in one process.
		/// All processes should now check the Identity state.
		/// </summary>
		ipcIdentitySignInStatusChanged,

		/// <summary>
		/// Requests that the process that's receiving the message move itself to the foreground without regard to capture state.
		/// </summary>
		ipcForegroundEditor,

		/// <summary>
		/// Do any special logic associated with a setting change, such as reapplying the UI color scheme.
		/// Allows arbitrary strings (not int) to be passed for truly generic notification message
		/// </summary>
		ipcUpdateAppSettings,

		/// <summary>
		/// Requests a new capture on args. Is <see langword="string" />.
		/// </summary>
		ipcNewStepCapture,

		/// <summary>
		/// Moves a running coachmark tour on to its next step. Is <see langword="int" /> (the tour).
		/// </summary>
		ipcContinueCoachMarkWorkflow,

		/// <summary>
		/// Ends the coachmark tour. Is <see langword="int" />: 1 when focus was lost during the tour.
		/// </summary>
		ipcEndCoachMarkWorkflow,

		/// <summary>
		/// Tells the other process whether a coachmark tour is running. Is <see langword="int" /> (1 or 0).
		/// </summary>
		ipcIsCoachmarkWorkflowActive,

		/// <summary>
		/// Adds the example image to the editor tray for the enhanced screenshots tour. Is <see langword="string" /> (file path).
		/// </summary>
		ipcRegisterCMEnhancedScreenshotsWorkflow,

		/// <summary>
		/// Adds the example video to the editor tray for the quick video tour. Is <see langword="string" /> (file path).
		/// </summary>
		ipcRegisterCMQuickVideoWorkflow,
	}
}
