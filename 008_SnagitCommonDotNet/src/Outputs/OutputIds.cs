/*
 * Holds fixed string identifiers for the built-in outputs, plus a table that maps each share
 * output's GUID string to the BoolItem setting that enables it. Callers look up an output by its
 * id string and read the mapped setting.
 */
using System.Collections.Generic;
using ObsaDex.Win32;
using SnagitCommonDotNet.Registry;

namespace SnagitCommonDotNet.Outputs
{
    public static class OutputIds
    {
        /// <summary>
        /// The ids are strings, so they match only by exact text, not by numeric value.
        /// </summary>
        public const string FtpId = "25232";
        public const string ProgramId = "25233";
        public const string ClipboardId = "25234";
        public const string FileId = "25235";
        public const string PrintId = "25239";

        /// <summary>
        /// The keys use the default ordinal, case-sensitive comparer, and the GUID strings mix
        /// upper- and lower-case hex, so a lookup must use the exact casing shown. The indexer
        /// throws KeyNotFoundException for an id with no entry, while TryGetValue returns false.
        /// The field is a mutable static, so any change to the table is seen by every caller in the
        /// process.
        /// </summary>
        public static Dictionary<string, BoolItem> OutputIdToEnabledRegKeyMap =
            new Dictionary<string, BoolItem>
            {
                ["{0BBFE402-CCA1-4f64-9322-13B66D841049}"] = BoolItem.EnableWordShare,                  // Word
                ["{25D005BF-FE63-4cce-AA25-CE952B1D9381}"] = BoolItem.EnablePowerpointShare,            // Powerpoint
                ["{54050FBB-F2AE-404b-8BFD-7EE3EC784A52}"] = BoolItem.EnableExcelShare,                 // Excel
                ["{293600C7-E7B6-4f06-9329-D8522A33C7E8}"] = BoolItem.EnableCamtasiaShare,              // Camtasia
                ["{92B34D00-CA3F-4FA1-8394-9EA1CEC1D13B}"] = BoolItem.EnableCamtasiaOnlineShare,        // Camtasia Online
                ["{672CDBDB-0270-4eb9-83EC-216377522D21}"] = BoolItem.EnableScreencastShare,            // Screencast
                ["{841BFDCA-6A9A-4EBC-BC7E-194AA5DCE428}"] = BoolItem.EnableYoutubeShare,               // YouTube
                ["{2C8A1BE7-B921-4C05-8441-4E5365966500}"] = BoolItem.EnableEmailShare,                 // Email
                ["{94330D48-EB33-49BB-87F1-AD8C0352C010}"] = BoolItem.EnableGoogleDriveShare,           // Google Drive
                ["{F7CA46A9-ACA5-45A6-967E-03FF5A282D01}"] = BoolItem.EnableDropboxShare,               // Dropbox
                ["{BFDBD8EA-0B06-4D4E-8A1B-86E4082D5166}"] = BoolItem.EnableSlackShare,                 // Slack
                ["{7A1E68F2-E5EA-41EC-B6C8-2507449513C4}"] = BoolItem.EnableBoxShare,                   // Box
                ["{808B71EE-F742-4561-9EEA-B75D85DFF706}"] = BoolItem.EnableOneDriveShare,              // OneDrive
                ["{7E230376-4C82-4539-A828-CE1BB88A8F9F}"] = BoolItem.EnableOneNoteShare,               // OneNote
                ["{96A3DC28-0C3E-4CB3-95C7-F751ABC27F5D}"] = BoolItem.EnableEvernoteShare,              // Evernote
                ["{E2C1FC77-AE27-4E50-A61E-636C478AF6DA}"] = BoolItem.EnableSharePointShare,            // SharePoint
                ["{5147F54B-C590-4666-9EC4-DBAF293C9061}"] = BoolItem.EnableMicrosoftTeamsShare,        // Microsoft Teams
            };
    }
}
