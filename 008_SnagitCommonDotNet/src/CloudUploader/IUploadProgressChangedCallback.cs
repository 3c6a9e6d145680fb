/*
 * Registered via SetUploadProgressChangedCallback; receives a target file name and integer
 * percentage.
 */
namespace SnagitCommonDotNet.CloudUploader
{
	public interface IUploadProgressChangedCallback
	{
		void OnUploadProgress(string targetFileName, int progressPercentage);
	}
}
