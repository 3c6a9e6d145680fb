/*
 * Languages an IUploadConfig can target: English, German and Japanese.
 */
namespace SnagitCommonDotNet.CloudUploader
{
	public enum LanguageType
	{
		English,
		German,
		Japanese,
	}
}
