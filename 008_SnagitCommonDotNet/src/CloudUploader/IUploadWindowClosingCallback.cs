/*
 * Registered via SetProgressWindowClosedCallback; its single method, OnWindowClosing, takes no
 * arguments.
 */
namespace SnagitCommonDotNet.CloudUploader
{
	public interface IUploadWindowClosingCallback
	{
		void OnWindowClosing();
	}
}
