using System;
using System.Linq;

namespace SnagitCommonDotNet.Outputs
{
	/// <summary>
	/// Adds a completion event on top of the operations that are also exposed to client processes.
	/// </summary>
	public interface IOutputInstaller : IOutputInstallerInterop
	{
		#region Events

		/// <summary>
		/// Event raised when installation is completed: it does not parse list of outputs pkg having been installed
		/// </summary>
		event EventHandler InstallationComplete;
		#endregion Events
	}

	/// <summary>
	/// Allows client processes to view and modify which publish outputs and share services are made available via COM (when running within Snagit).
	/// </summary>
	public interface IOutputInstallerInterop
    {
		/// <summary>
		/// Called at client processes and server (Snagit) side to install an output after user has made their file selection. 
		/// </summary>
		/// <remarks>
		/// Should be called from IOutput.Load(packageFilePath)
		/// </remarks>
		/// <param name="packageFilePath">Path to output to install</param>
		void InstallOutput(string packageFilePath, bool showUI);
		
		/// <summary>
		/// Used by client processes to enable an output of given Id. 
		/// </summary>
		/// <remarks>
		/// When loaded at startup, this will not show a UI displaying outputs currently installed, when it is manually called it will.
		/// </remarks>
		/// <param name="pluginId">Id of output to load. This is the plugin ID for the plugin</param>
		void LoadInstalledOutput(string pluginId);
		
		/// <summary>
		/// Used by client processes to request all pending operations be completed, should be called at startup.
		/// </summary>
		void DoPendingOutputOperations();
		
		/// <summary>
		/// Used by client processes to request all outputs marked as default be installed, should be called at startup.
		/// </summary>
		/// <remarks>
		/// Should be called from IClient.OnCreate()
		/// </remarks>
		void InstallDefaultOutputs();

		/// <summary>
		/// Called at client processes and server (Snagit) side to uninstall removed outputs. Should be called after DoPendingOutputChanges as a final step.  
		/// </summary>
		/// <remarks>
		/// When installer (Snagit itself) doesn't require restart, server will then call LoadInstalledOutput for those just installed.
		/// This can be called on destruction.
		/// </remarks>
		void UninstallOutputs();

		/// <summary>
		/// Removes the output with this plugin id; the returned flag reports the outcome, and
		/// showUI controls whether any UI is shown.
		/// </summary>
		bool UninstallOutput(string pluginId, bool showUI);

		/// <summary>
		/// Called at client process side when the user has tried to install an output without proper permissions ie. non-admin user.
		/// </summary>
		/// <remarks>
		/// Should be called from IOutput.Load(packageFilePath), when an exception of type SnagitSoftwareInstallationAccessDeniedException
		/// is caught.
		/// </remarks>
		void ShowInstallPermissionsError();
	}
}
