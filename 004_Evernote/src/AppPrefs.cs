using System;
using System.IO;
using System.Xml.Linq;

namespace Evernote
{
    /// <summary>
    /// The output's preferences, kept in an XML file in the settings directory the host gives the
    /// output: the send options, the signed-in account and the chosen notebooks, which
    /// EvernoteHelper reads and writes, and two settings that point the plug-in at another
    /// machine (ServiceUrl, ClientPath); left empty, they keep the real service and app.
    /// </summary>
    internal static class AppPrefs
    {
        /// <summary>
        /// Name of the preferences file inside the settings directory.
        /// </summary>
        private const string PrefsFileName = "EvernotePrefs.xml";

        /// <summary>
        /// Full path of the preferences file; null until SetupPrefs is called.
        /// </summary>
        private static string _prefsPath;

        /// <summary>
        /// True to hand captures to the desktop app, false to send them to the web account.
        /// </summary>
        public static bool SendToClient { get; set; }

        /// <summary>
        /// True to ask for a note title and message before each send to the web account.
        /// </summary>
        public static bool PromptTitleMessage { get; set; }

        /// <summary>
        /// The signed-in user's id, as sign-in returned it.
        /// </summary>
        public static string UserId { get; set; } = string.Empty;

        /// <summary>
        /// The web account's authentication token; empty when not signed in.
        /// </summary>
        public static string AuthToken { get; set; } = string.Empty;

        /// <summary>
        /// The note-store address that sign-in returned for this user.
        /// </summary>
        public static string NoteStoreUrl { get; set; } = string.Empty;

        /// <summary>
        /// The shard named in the note-store address.
        /// </summary>
        public static string ShardId { get; set; } = string.Empty;

        /// <summary>
        /// The web account's notebook that captures go to; empty for the default notebook.
        /// </summary>
        public static string NotebookName { get; set; } = string.Empty;

        /// <summary>
        /// The desktop app's notebook that captures go to; empty for its default notebook.
        /// </summary>
        public static string ClientNotebookName { get; set; } = string.Empty;

        /// <summary>
        /// Base address (scheme, host and port) that takes the place of the service's own in the
        /// sign-in and user-store addresses; empty for the real service.
        /// </summary>
        public static string ServiceUrl { get; set; } = string.Empty;

        /// <summary>
        /// Path of the desktop app's command-line program; empty to look up the installed app.
        /// </summary>
        public static string ClientPath { get; set; } = string.Empty;

        /// <summary>
        /// Sets the directory the preferences file lives in; called before Read.
        /// </summary>
        public static void SetupPrefs(string settingsDirectory)
        {
            _prefsPath = Path.Combine(settingsDirectory, PrefsFileName);
        }

        /// <summary>
        /// Loads the preferences file; values it lacks, or all of them when there is no file,
        /// take their defaults.
        /// </summary>
        public static void Read()
        {
            XElement root = _prefsPath != null && File.Exists(_prefsPath) ? XDocument.Load(_prefsPath).Root : new XElement("EvernotePrefs");

            SendToClient = ReadBool(root, nameof(SendToClient));
            PromptTitleMessage = ReadBool(root, nameof(PromptTitleMessage));
            UserId = ReadString(root, nameof(UserId));
            AuthToken = ReadString(root, nameof(AuthToken));
            NoteStoreUrl = ReadString(root, nameof(NoteStoreUrl));
            ShardId = ReadString(root, nameof(ShardId));
            NotebookName = ReadString(root, nameof(NotebookName));
            ClientNotebookName = ReadString(root, nameof(ClientNotebookName));
            ServiceUrl = ReadString(root, nameof(ServiceUrl));
            ClientPath = ReadString(root, nameof(ClientPath));
        }

        /// <summary>
        /// Saves every value to the preferences file, creating its directory if needed.
        /// </summary>
        public static void Write()
        {
            var root = new XElement(
                "EvernotePrefs",
                new XElement(nameof(SendToClient), SendToClient),
                new XElement(nameof(PromptTitleMessage), PromptTitleMessage),
                new XElement(nameof(UserId), UserId ?? string.Empty),
                new XElement(nameof(AuthToken), AuthToken ?? string.Empty),
                new XElement(nameof(NoteStoreUrl), NoteStoreUrl ?? string.Empty),
                new XElement(nameof(ShardId), ShardId ?? string.Empty),
                new XElement(nameof(NotebookName), NotebookName ?? string.Empty),
                new XElement(nameof(ClientNotebookName), ClientNotebookName ?? string.Empty),
                new XElement(nameof(ServiceUrl), ServiceUrl ?? string.Empty),
                new XElement(nameof(ClientPath), ClientPath ?? string.Empty));

            Directory.CreateDirectory(Path.GetDirectoryName(_prefsPath));
            new XDocument(root).Save(_prefsPath);
        }

        private static string ReadString(XElement root, string name)
        {
            return (string)root.Element(name) ?? string.Empty;
        }

        private static bool ReadBool(XElement root, string name)
        {
            return string.Equals((string)root.Element(name), "true", StringComparison.OrdinalIgnoreCase);
        }
    }
}
