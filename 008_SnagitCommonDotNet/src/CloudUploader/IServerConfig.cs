/*
 * Read-only client id, secret and scope, plus API, STS, storage, metadata base URLs and redirect
 * URL.
 */
namespace SnagitCommonDotNet.CloudUploader
{
	public interface IServerConfig
	{
		string ClientId { get; }
		string ClientSecret { get; }
		string Scope { get; }
		string ApiBaseUrl { get; }
		string StsBaseUrl { get; }
		string StorageBaseUrl { get; }
		string RedirectUrl { get; }
		string MetadataBaseUrl { get; }
	}
}
