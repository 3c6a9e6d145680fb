/*
 * Carries a captured document's description across an interop boundary and turns it into a plugin
 * file-metadata object. DocumentInfo holds flat properties filled in by a producer.
 * GetFileMetadata reads the type flags to pick one metadata class and passes size, dimensions,
 * duration and format through to it. It then stamps the original name and format on the result. A
 * video's camera track is itself a DocumentInfo and is converted by the same method.
 */
using System.Windows;
using CodeGeneration;
using ObsaDex.ExtensibilityFramework.Plugins;

namespace SnagitCommonDotNet.Outputs
{
    [GenerateInteropDataObject(StringType.Auto)]
    public sealed class StepCaptureItem
    {
        public string Data { get; set; }
        public bool IsFilePath { get; set; }
        public string StepId { get; set; }
    }

    [GenerateInteropDataObject(StringType.Auto)]
    public sealed class DocumentInfo
    {
        /// <summary>
        /// The flags are tested in the order image, animated GIF, video, so a document with both
        /// IsImage and IsVideo set yields image metadata; with none of them set the result is null.
        /// </summary>
        public FileMetadata GetFileMetadata()
        {
            FileMetadata fileMetadata = null;
            FileFormat format =
                FileFormatUtils.GetFileFormatFromExtension(System.IO.Path.GetExtension(FilePath));

            if (IsImage)
            {
                // The cast truncates FileSize, so 2048.9 becomes 2048.
                fileMetadata = !IsStepCapture ? (FileMetadata) new ImageMetadata(FilePath,
                        (long)FileSize,
                        Dimensions,
                        format)
                    : new StepCaptureMetadata
                    (FilePath, (long)FileSize, StepCount);
            }
            else if (IsAnimatedGif)
            {
                fileMetadata = new AnimatedGifMetadata(FilePath,
                    (long)FileSize,
                    Dimensions);
            }
            else if (IsVideo)
            {
                // A null CameraTrackDocumentInfo passes null; otherwise the track's own flags
                // decide what is nested, and that may also be null.
                fileMetadata = new VideoMetadata(FilePath,
                    System.TimeSpan.FromSeconds(DurationInSeconds),
                    (long)FileSize,
                    Dimensions,
                    format,
                    CameraTrackDocumentInfo?.GetFileMetadata());
            }

            // This is skipped when no type matched, so the original name and format are not
            // carried anywhere.
            if (fileMetadata != null)
            {
                fileMetadata.OriginalFileName = OriginalFileName;
                fileMetadata.OriginalFileFormat =
                    FileFormatUtils.GetFileFormatFromExtension(OriginalFileExtension);
            }

            return fileMetadata;
        }

        public string FilePath { get; set; }
        public Size Dimensions { get; set; }
        public double FileSize { get; set; }
        public bool IsAnimatedGif { get; set; }
        public bool IsImage { get; set; }
        public bool IsVideo { get; set; }
        public int DurationInSeconds { get; set; }
        public bool ShouldCleanupFile { get; set; }
        public bool IsStepCapture { get; set; }
        public int StepCount { get; set; }
        public bool IsMediaCollection { get; set; }
        public System.Collections.Generic.List<StepCaptureItem> StepCaptureItems { get; set; }
        public System.IntPtr ThumbnailHandle { get; set; }
        public string SuggestedTitle { get; set; }
        public string OriginalFileName { get; set; }
        public string OriginalFileExtension { get; set; }
        public bool IsMultiTrackCapture { get; set; }
        public DocumentInfo CameraTrackDocumentInfo { get; set; }
    }
}
