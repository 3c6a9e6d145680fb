/*
 * Three server environments an IUploadConfig can target.
 */
namespace SnagitCommonDotNet.CloudUploader
{
	public enum ServerType
	{
		Development,
		Stage,
		Live
	}
}
