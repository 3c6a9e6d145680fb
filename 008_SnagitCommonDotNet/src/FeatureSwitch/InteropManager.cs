using System;

namespace SnagitCommonDotNet.FeatureSwitch
{
	/// <summary>
	/// Singleton that is created in both derived product (such as SnagItEditor), so that
	/// the base output library project (such as Outputs in Inspiration) can do project 
	/// specific feature switch handling.
	/// </summary>
	public class InteropManager : IFeatureSwitch
	{
		#region FeatureSwitchesUpdatedDelegate

		/// <summary>
		/// Delegate for updated feature switches
		/// </summary>
		public delegate void FeatureSwitchesUpdatedDelegate();

		#endregion

		#region Delegates

		/// <summary>
		/// Delegate for updated feature switches
		/// </summary>
		public FeatureSwitchesUpdatedDelegate FeatureSwitchesUpdated;

		#endregion

		#region public methods

		/// <summary>
		/// We can't automatically deduce this, so it needs to be provided
		/// </summary>
		public IFeatureSwitchController Controller { get; private set; }

		/// <summary>
		/// For passing the registration status
		/// </summary>
		public IIdentityController IdentityController { get; private set; }

		/// <summary>
		/// Setting the instance as used by the FsHelper
		/// </summary>
		public InteropManager()
		{
			// Every construction replaces the static instance, so Instance() returns the most
			// recently created manager. It returns null before any has been created.
			_instance = this;
		}

		/// <summary>
		/// Returning the FeatureSwitchInteropManager, (any existing instance of it).
		/// </summary>
		public static InteropManager Instance()
		{
			return _instance;
		}

		/// <summary>
		/// Set the Controller that is to be used to check feature switches
		/// </summary>
		public void SetFsController(IFeatureSwitchController controller)
		{
			Controller = controller;
		}

		/// <summary>
		/// Set the IdentityController that is to be used to determine if the product is registered
		/// </summary>
		public void SetIdentityFsController(IIdentityController controller)
		{
			IdentityController = controller;
		}

		/// <summary>
		/// Called when a featureswitch has been updated
		/// </summary>
		public void OnFeatureSwitchesUpdated()
		{
			// The public delegate field may be null or reassigned by callers. It is copied to
			// nothing, so the check and the call read the field separately.
			if (FeatureSwitchesUpdated != null)
				FeatureSwitchesUpdated();
		}

		/// <summary>
		/// Asks the controller whether the feature is enabled
		/// </summary>
		public bool IsFeatureEnabled(SwitchedFeature feature)
		{
			return IsFeatureEnabled(feature.GetFeatureName());
		}

		/// <summary>
		/// Asks the controller whether the named feature is enabled
		/// </summary>
		public bool IsFeatureEnabled(string featureName)
		{
			return Controller.IsFeatureEnabled(featureName);
		}

		/// <summary>
		/// Sets the feature through the controller and tells the listeners
		/// </summary>
		public void SetFeatureSwitchEnabled(SwitchedFeature feature, bool enabled)
		{
			Controller.SetFeatureSwitchEnabled(feature.GetFeatureName(), enabled);
			OnFeatureSwitchEnabledChanged?.Invoke(this, new FeatureSwitchEnabledChangedEventArgs(feature, enabled));
		}

		/// <summary>
		/// Raised after a feature switch has been set
		/// </summary>
		public event EventHandler<FeatureSwitchEnabledChangedEventArgs> OnFeatureSwitchEnabledChanged;

		#endregion

		#region Other members

		// The one and only instance is held in here
		private static InteropManager _instance = null;

		#endregion
	}
}
