/*
 * Describes a file the host hands to an output. The abstract base fixes the path, size and format
 * when the object is built, and each subclass adds what its kind of file carries: pixel size, step
 * count, duration or a paired camera recording. Only the two Original properties can change after
 * construction.
 */
using System;
using System.IO;
using System.Windows;

namespace ObsaDex.ExtensibilityFramework.Plugins
{
    /// <summary>
    /// A file the host hands to an output.
    /// </summary>
    public abstract class FileMetadata
    {
        protected FileMetadata(string filePath, long fileSize, FileFormat format)
        {
            FilePath = filePath;
            FileSize = fileSize;
            Format = format;
        }

        public string FilePath { get; }

        public long FileSize { get; }

        public FileFormat Format { get; }

        /// <summary>
        /// Name of the document the file was made from.
        /// </summary>
        public string OriginalFileName { get; set; }

        /// <summary>
        /// Settable like OriginalFileName, so it stays at FileFormat.Unknown, the enum's first
        /// member, until someone assigns it.
        /// </summary>
        public FileFormat OriginalFileFormat { get; set; }
    }

    public class ImageMetadata : FileMetadata
    {
        public ImageMetadata(string filePath, long fileSize, Size dimensions, FileFormat format)
            : base(filePath, fileSize, format)
        {
            Dimensions = dimensions;
        }

        public Size Dimensions { get; }
    }

    /// <summary>
    /// An image made of recorded steps.
    /// </summary>
    public class StepCaptureMetadata : FileMetadata
    {
        /// <summary>
        /// The format is not passed in but taken from the path's extension. "shot.jpeg" gives
        /// ".jpeg" and so Jpg, while a path with no extension gives the empty string and so
        /// Unknown.
        /// </summary>
        public StepCaptureMetadata(string filePath, long fileSize, int numOfSteps)
            : base(filePath, fileSize, FileFormatUtils.GetFileFormatFromExtension(Path.GetExtension(filePath)))
        {
            NumOfSteps = numOfSteps;
        }

        public int NumOfSteps { get; }
    }

    public class AnimatedGifMetadata : FileMetadata
    {
        /// <summary>
        /// The format is always Gif here, whatever extension the path has.
        /// </summary>
        public AnimatedGifMetadata(string filePath, long fileSize, Size dimensions)
            : base(filePath, fileSize, FileFormat.Gif)
        {
            Dimensions = dimensions;
        }

        public Size Dimensions { get; }
    }

    public class VideoMetadata : FileMetadata
    {
        /// <summary>
        /// The format is passed in rather than fixed. cameraTrackInfo is just stored; the type does
        /// not check it.
        /// </summary>
        public VideoMetadata(string filePath, TimeSpan duration, long fileSize, Size dimensions, FileFormat format, FileMetadata cameraTrackInfo)
            : base(filePath, fileSize, format)
        {
            Duration = duration;
            Dimensions = dimensions;
            CameraTrackInfo = cameraTrackInfo;
        }

        public TimeSpan Duration { get; }

        public Size Dimensions { get; }

        /// <summary>
        /// The separate camera recording made with the video, or null.
        /// </summary>
        public FileMetadata CameraTrackInfo { get; }
    }
}
