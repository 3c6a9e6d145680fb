/*
 * Exposes one parameterless boolean query, IsRegistered.
 */
namespace SnagitCommonDotNet.FeatureSwitch
{
	public interface IIdentityController
	{
		bool IsRegistered();
	}
}
