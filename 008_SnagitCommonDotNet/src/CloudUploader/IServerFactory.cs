namespace SnagitCommonDotNet.CloudUploader
{
	public interface IServerFactory
	{
		/// <summary>
		/// Figure out what server we want to deal with and build that configuration
		/// </summary>
		IServerConfig MakeServerConfiguration();
	}
}
