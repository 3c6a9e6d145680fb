/*
 * Gives read-only string ids for 22 built-in output destinations, from email, FTP and clipboard
 * through office programs, cloud storage and chat services.
 */
namespace SnagitCommonDotNet.Outputs
{
    /// <summary>
    /// Its interop attribute asks for a Controller, not a Wrapper, with UTF16 strings; each new
    /// destination needs its own property here.
    /// </summary>
    [CodeGeneration.GenerateInterop(controller = CodeGeneration.GenerateWrappers.Controller, returnType = CodeGeneration.StringType.UTF16)]
    public interface IOutputIdProvider
    {
        string EmailId { get; }
        string FtpId { get; }
        string ProgramId { get; }
        string ClipboardId { get; }
        string FileId { get; }
        string PrintId { get; }
        string WordId { get; }
        string PowerpointId { get; }
        string ExcelId { get; }
        string CamtasiaId { get; }
        string CamtasiaOnlineId { get; }
        string ScreencastId { get; }
        string YoutubeId { get; }
        string GoogleDriveId { get; }
        string DropboxId { get; }
        string SlackId { get; }
        string BoxId { get; }
        string OneDriveId { get; }
        string OneNoteId { get; }
        string EvernoteId { get; }
        string SharePointId { get; }
        string TeamsId { get; }
    }
}
