namespace SnagitCommonDotNet.Outputs
{
	/// <summary>
	/// Used to solicit authentication credentials on behalf of a plugin when invoked in a modal context. 
	/// </summary>
	/// <remarks>
	/// This will only be callable while executing in the Snagit environment. Intended use is for a plugin that
	/// needs to wait for credentials to complete a step in a progress dialog. 
	/// </remarks>
	public interface IPluginSignInContext
	{		
		/// <summary>
		/// Signals that sign-in has finished, so a plugin waiting on credentials in a progress
		/// dialog can continue.
		/// </summary>
		void OnSignedIn();
	}
}
