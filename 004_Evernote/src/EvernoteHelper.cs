using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;

using Microsoft.Win32;

using Thrift;
using Thrift.Protocol;
using Thrift.Transport;
using Thrift.Transport.Client;

using Evernote.EDAM.Error;
using Evernote.EDAM.Type;

namespace Evernote
{
    /// <summary>
    /// The plug-in's link to the note service and to the desktop app: sign-in, the stored account,
    /// notebook lists, and sending a capture to either target. Account values live in AppPrefs;
    /// callers write them.
    /// </summary>
    internal static class EvernoteHelper
    {
        /// <summary>
        /// The service's user-store address; AppPrefs.ServiceUrl, when set, replaces its base.
        /// </summary>
        private const string UserStoreUrl = "https://www.evernote.com/edam/user";

        /// <summary>
        /// The desktop app's command-line program, found in the app's install folder.
        /// </summary>
        private const string ClientProgramName = "ENScript.exe";

        /// <summary>
        /// Registry key where the desktop app's installer records the app's path.
        /// </summary>
        private const string ClientAppPathKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\Evernote.exe";

        /// <summary>
        /// Display name of the host product; the sign-in pages shown in the browser name it.
        /// </summary>
        public static string ProductDisplayName { get; set; } = string.Empty;

        /// <summary>
        /// Moves an address of the real service onto AppPrefs.ServiceUrl when that is set, keeping
        /// its path; otherwise returns it unchanged.
        /// </summary>
        public static string ServiceAddress(string serviceUrl)
        {
            if (string.IsNullOrEmpty(AppPrefs.ServiceUrl))
            {
                return serviceUrl;
            }

            return AppPrefs.ServiceUrl.TrimEnd('/') + new Uri(serviceUrl).PathAndQuery;
        }

        /// <summary>
        /// True when the service's host accepts a connection.
        /// </summary>
        public static bool CanConnect()
        {
            var service = new Uri(ServiceAddress(UserStoreUrl));
            try
            {
                using (var client = new TcpClient())
                {
                    return client.ConnectAsync(service.Host, service.Port).Wait(TimeSpan.FromSeconds(10)) && client.Connected;
                }
            }
            catch (AggregateException)
            {
                return false;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        /// <summary>
        /// True when a token is stored and the user store accepts it.
        /// </summary>
        public static bool CredentialsValid()
        {
            if (string.IsNullOrEmpty(AppPrefs.AuthToken))
            {
                return false;
            }

            try
            {
                return GetUser() != null;
            }
            catch (TException)
            {
                return false;
            }
        }

        /// <summary>
        /// True when the desktop app's program is found.
        /// </summary>
        public static bool IsEvernoteInstalled()
        {
            return FindClientProgram() != null;
        }

        /// <summary>
        /// Signs in through the browser and stores the account in memory (callers write it).
        /// </summary>
        /// <returns>True when sign-in gave a token.</returns>
        public static bool Login()
        {
            using (var authenticator = new EvernoteAuthenticator(ProductDisplayName))
            {
                // Sign-in waits for the browser; it runs on the pool so that a caller on the UI
                // thread does not block the continuations it waits for.
                EvernoteUser user = Task.Run(() => authenticator.SignInAsync()).GetAwaiter().GetResult();
                if (user == null || !user.IsAuthenticated())
                {
                    return false;
                }

                SetUserInfo(user.Id, user.AuthToken, user.NoteStoreUrl, GetShardId(user.NoteStoreUrl), AppPrefs.NotebookName);
                return true;
            }
        }

        /// <summary>
        /// Forgets the signed-in account in memory; callers write the preferences.
        /// </summary>
        public static void ClearUserAuth()
        {
            SetUserInfo(string.Empty, string.Empty, string.Empty, string.Empty, AppPrefs.NotebookName);
        }

        public static void GetUserInfo(out string user, out string token, out string noteStoreUrl, out string shardId, out string notebookName)
        {
            user = AppPrefs.UserId;
            token = AppPrefs.AuthToken;
            noteStoreUrl = AppPrefs.NoteStoreUrl;
            shardId = AppPrefs.ShardId;
            notebookName = AppPrefs.NotebookName;
        }

        public static void SetUserInfo(string user, string token, string noteStoreUrl, string shardId, string notebookName)
        {
            AppPrefs.UserId = user;
            AppPrefs.AuthToken = token;
            AppPrefs.NoteStoreUrl = noteStoreUrl;
            AppPrefs.ShardId = shardId;
            AppPrefs.NotebookName = notebookName;
        }

        /// <summary>
        /// The signed-in user's display name from the user store, or the user name when the
        /// account has no display name; empty when the store cannot be reached or refuses.
        /// </summary>
        public static string GetUserName()
        {
            try
            {
                User user = GetUser();
                return string.IsNullOrEmpty(user.Name) ? user.Username : user.Name;
            }
            catch (TException)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Stores the notebook captures go to, for the desktop app or for the web account.
        /// </summary>
        public static void SetNotebook(string name, bool forClient)
        {
            if (forClient)
            {
                AppPrefs.ClientNotebookName = name;
            }
            else
            {
                AppPrefs.NotebookName = name;
            }
        }

        /// <summary>
        /// Names of the web account's notebooks; <paramref name="selected"/> is the stored one.
        /// </summary>
        public static List<string> GetNotebookListFromServer(out string selected)
        {
            selected = AppPrefs.NotebookName;
            return ListNotebooks().Select(notebook => notebook.Name).ToList();
        }

        /// <summary>
        /// Names of the desktop app's notebooks; <paramref name="selected"/> is the stored one.
        /// </summary>
        public static List<string> GetNotebookListFromClient(out string selected)
        {
            selected = AppPrefs.ClientNotebookName;
            string output;
            RunClient(out output, "listNotebooks");
            return output.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        /// <summary>
        /// Creates a note in the web account holding the image as a resource, with the title and
        /// the message in its content, in <paramref name="notebookGuid"/>, or else in the stored
        /// notebook, or else in the default one. Service errors propagate.
        /// </summary>
        public static bool SendImageToNotebook(string path, string notebookGuid, string title, string message)
        {
            byte[] body = File.ReadAllBytes(path);
            byte[] hash;
            using (var md5 = MD5.Create())
            {
                hash = md5.ComputeHash(body);
            }

            string mime = GetMimeType(path);
            var note = new Note
            {
                Title = string.IsNullOrEmpty(title) ? Path.GetFileNameWithoutExtension(path) : title,
                Content = MakeNoteContent(message, mime, hash),
                Resources = new List<Resource>
                {
                    new Resource
                    {
                        Mime = mime,
                        Data = new Data { Body = body, BodyHash = hash, Size = body.Length },
                        Attributes = new ResourceAttributes { FileName = Path.GetFileName(path) }
                    }
                }
            };

            if (string.IsNullOrEmpty(notebookGuid) && !string.IsNullOrEmpty(AppPrefs.NotebookName))
            {
                notebookGuid = ListNotebooks().FirstOrDefault(notebook => notebook.Name == AppPrefs.NotebookName)?.Guid;
            }

            if (!string.IsNullOrEmpty(notebookGuid))
            {
                note.NotebookGuid = notebookGuid;
            }

            Note created = CallService(
                AppPrefs.NoteStoreUrl,
                protocol => new EDAM.NoteStore.NoteStore.Client(protocol).createNote(AppPrefs.AuthToken, note));
            return created != null;
        }

        /// <summary>
        /// Hands the file to the desktop app, into its stored notebook (or its default one).
        /// </summary>
        /// <returns>True when the app took it.</returns>
        public static bool SendToClient(string path)
        {
            string output;
            if (string.IsNullOrEmpty(AppPrefs.ClientNotebookName))
            {
                return RunClient(out output, "createNote", "/s", path);
            }

            return RunClient(out output, "createNote", "/s", path, "/n", AppPrefs.ClientNotebookName);
        }

        private static User GetUser()
        {
            return CallService(
                ServiceAddress(UserStoreUrl),
                protocol => new EDAM.UserStore.UserStore.Client(protocol).getUser(AppPrefs.AuthToken));
        }

        private static List<Notebook> ListNotebooks()
        {
            return CallService(
                AppPrefs.NoteStoreUrl,
                protocol => new EDAM.NoteStore.NoteStore.Client(protocol).listNotebooks(AppPrefs.AuthToken));
        }

        /// <summary>
        /// Runs one service call over HTTP with the binary protocol and waits for it on the pool,
        /// so that a caller on the UI thread cannot deadlock; service exceptions propagate as they
        /// are.
        /// </summary>
        private static T CallService<T>(string url, Func<TProtocol, Task<T>> call)
        {
            return Task.Run(
                async () =>
                {
                    using (var transport = new THttpTransport(new Uri(url), new TConfiguration()))
                    using (var protocol = new TBinaryProtocol(transport))
                    {
                        return await call(protocol).ConfigureAwait(false);
                    }
                }).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The note's content: the message, then the image, as the service's note markup.
        /// </summary>
        private static string MakeNoteContent(string message, string mime, byte[] hash)
        {
            var content = new StringBuilder();
            content.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            content.Append("<!DOCTYPE en-note SYSTEM \"http://xml.evernote.com/pub/enml2.dtd\">");
            content.Append("<en-note>");
            if (!string.IsNullOrEmpty(message))
            {
                content.Append("<div>");
                content.Append(SecurityElement.Escape(message).Replace("\r\n", "\n").Replace("\n", "<br/>"));
                content.Append("</div>");
            }

            content.Append("<en-media type=\"").Append(mime).Append("\" hash=\"");
            content.Append(BitConverter.ToString(hash).Replace("-", string.Empty).ToLowerInvariant()).Append("\"/>");
            content.Append("</en-note>");
            return content.ToString();
        }

        private static string GetMimeType(string path)
        {
            switch (Path.GetExtension(path).ToLowerInvariant())
            {
                case ".png":
                    return "image/png";
                case ".jpg":
                case ".jpeg":
                    return "image/jpeg";
                default:
                    return "application/octet-stream";
            }
        }

        /// <summary>
        /// The shard named in a note-store address (.../shard/&lt;id&gt;/...), or empty.
        /// </summary>
        private static string GetShardId(string noteStoreUrl)
        {
            string[] segments = new Uri(noteStoreUrl).AbsolutePath.Split('/');
            int index = Array.IndexOf(segments, "shard");
            return index >= 0 && index + 1 < segments.Length ? segments[index + 1] : string.Empty;
        }

        /// <summary>
        /// The desktop app's program: AppPrefs.ClientPath when set, else the one in the folder the
        /// app's installer registered; null when absent.
        /// </summary>
        private static string FindClientProgram()
        {
            if (!string.IsNullOrEmpty(AppPrefs.ClientPath))
            {
                return File.Exists(AppPrefs.ClientPath) ? AppPrefs.ClientPath : null;
            }

            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(ClientAppPathKey))
            {
                string appPath = key?.GetValue(string.Empty) as string;
                if (string.IsNullOrEmpty(appPath))
                {
                    return null;
                }

                string program = Path.Combine(Path.GetDirectoryName(appPath), ClientProgramName);
                return File.Exists(program) ? program : null;
            }
        }

        /// <summary>
        /// Runs the desktop app's program with the arguments and waits for it.
        /// </summary>
        /// <returns>True when it exited with 0; false when it failed or is absent.</returns>
        private static bool RunClient(out string output, params string[] arguments)
        {
            output = string.Empty;
            string program = FindClientProgram();
            if (program == null)
            {
                return false;
            }

            var startInfo = new ProcessStartInfo(program, string.Join(" ", arguments.Select(QuoteArgument)))
            {
                UseShellExecute = false,
                CreateNoWindow = true,
                RedirectStandardOutput = true
            };

            using (Process process = Process.Start(startInfo))
            {
                output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return process.ExitCode == 0;
            }
        }

        private static string QuoteArgument(string argument)
        {
            return "\"" + argument.Replace("\"", "\\\"") + "\"";
        }
    }
}
