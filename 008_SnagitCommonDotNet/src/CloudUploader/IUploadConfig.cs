/*
 * Settable upload options: target server and language, progress display, source auto-deletion, the
 * source path and target file name.
 */
namespace SnagitCommonDotNet.CloudUploader
{
    public interface IUploadConfig
    {
        ServerType TargetServer { get; set; }
        LanguageType TargetLanguage { get; set; }
        bool ShowUploadProgress { get; set; }
        bool AutoDeleteSourceFile { get; set; }
        string SourceFile { get; set; }
        string TargetFilename { get; set; }
    }
}
