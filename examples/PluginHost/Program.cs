/*
 * Runs one output plug-in from the command line. Main turns the arguments after the plug-in name
 * into options and FileMetadata entries, creates the plug-in, initializes it with a
 * HostPluginContext and a HostSignInContext held in an AppContextProvider, and takes its first
 * ObsaDexOutput module. --options opens that module's options window, and --menu or an empty file
 * list prints its flags and menu. Otherwise every file goes to RunOutputAsync, with Ctrl+C wired
 * to cancellation and progress printed by ConsoleOutputListener. Exit code 2 means no arguments; 0
 * means a listing, the options window or Success; 1 means any other result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows;
using ObsaDex.ExtensibilityFramework;
using ObsaDex.ExtensibilityFramework.Composition;
using ObsaDex.ExtensibilityFramework.Plugins;
using ObsaDex.ExtensibilityFramework.Plugins.Output;
using Routines.Utils;

namespace PluginHost
{
    /// <summary>
    /// Does the host program's part for one output plug-in: creates the plug-in named on the command line, hands in
    /// the host's contexts, takes its output module and runs it on the files named through the framework's public
    /// output call, and prints what comes back.
    /// </summary>
    internal static class Program
    {
        private const string Usage =
            "PluginHost PLUGIN [--server ENV|URL] [--token TOKEN] [--prefs DIR] [--menu] [--options] [FILE [--camera FILE]]...\n" +
            "  PLUGIN    assembly name of the plug-in beside this program, e.g. CamtasiaOnline or Evernote\n" +
            "  --server  what IPluginContext.GetServerEnvironment() returns (dev, stage, live, or a stand-in's URL)\n" +
            "  --token   signs the host in with this access token\n" +
            "  --camera  the camera track recorded with the video named before it\n" +
            "  --menu    lists the output's flags and menu and sends nothing\n" +
            "  --options opens the output's options window (its menu's Options) and sends nothing";

        private static int Main(string[] args)
        {
            // Without a plug-in name there is nothing to load. Exit code 2 keeps this usage error
            // apart from the 1 that a failed output gives.
            if (args.Length == 0)
            {
                Console.Error.WriteLine(Usage);
                return 2;
            }

            // The defaults are the dev environment, a null token (so IsSignedIn is false) and a
            // preferences root under the temp folder, in which HostPluginContext creates
            // subfolders as they are asked for.
            string server = "dev", token = null, prefs = Path.Combine(Path.GetTempPath(), "PluginHostPreferences");
            bool listMenu = false, showOptions = false;
            var files = new List<FileMetadata>();
            // Index 0 is the plug-in name, so options start at 1. An option that takes a value
            // reads it with ++i, so the loop skips that value. Such an option given last, with no
            // value after it, throws IndexOutOfRangeException.
            for (var i = 1; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--server": server = args[++i]; break;
                    case "--token": token = args[++i]; break;
                    case "--prefs": prefs = args[++i]; break;
                    case "--menu": listMenu = true; break;
                    case "--options": showOptions = true; break;
                    // --camera rewrites the entry just before it. That entry must be
                    // VideoMetadata, which ToFileMetadata gives only for the Mp4 format, or the
                    // cast throws InvalidCastException. With no file before it, the index is -1
                    // and the list indexer throws ArgumentOutOfRangeException.
                    case "--camera":
                        var video = (VideoMetadata)files[files.Count - 1];
                        // The replacement keeps the video's path, size and format and passes the
                        // camera file, built the same way as any other file, as its last argument.
                        files[files.Count - 1] = new VideoMetadata(video.FilePath, TimeSpan.Zero, video.FileSize, new Size(), video.Format, ToFileMetadata(args[++i]));
                        break;
                    // Anything that is not an option is a file. Its size is read here, so a
                    // missing file throws FileNotFoundException before the plug-in is even loaded.
                    default: files.Add(ToFileMetadata(args[i])); break;
                }
            }

            var plugin = CreatePlugin(args[0]);
            var contexts = new AppContextProvider();
            // The contexts are keyed by the interface types, not by the host classes. Both are
            // added before Initialize receives the provider.
            contexts.Add<IPluginContext>(new HostPluginContext(prefs, server));
            contexts.Add<ISignInContext<OAuthAuthenticationInfo>>(new HostSignInContext(token));
            plugin.Initialize(contexts);
            // Only the first output module is used. First throws InvalidOperationException when
            // the plug-in has no output module.
            var output = plugin.GetModules().OfType<ObsaDexOutput>().First();

            Console.WriteLine($"Plug-in {plugin.Name} {plugin.Id}: output module {output.Name} ({output.Id})");
            // --options wins over --menu and over any files: it shows the window and exits 0
            // without sending anything.
            if (showOptions)
            {
                output.ShowOptions();
                Console.WriteLine("Options closed.");
                return 0;
            }
            // With no files there is nothing to send, so the listing is also what a bare plug-in
            // name produces.
            if (listMenu || files.Count == 0)
            {
                Console.WriteLine($"  CanCancel={output.CanCancel} CanReportProgress={output.CanReportProgress} CanOutputMultiple={output.CanOutputMultiple}");
                Console.WriteLine($"  CanShowOptions={output.CanShowOptions} HasMenu={output.HasMenu} OutputsToWeb={output.OutputsToWeb}");
                Console.WriteLine($"  formats: {string.Join(", ", output.SupportedFileFormats)} (images {output.SupportsImages}, gifs {output.SupportsAnimatedGifs}, videos {output.SupportsVideos})");
                var menu = output.GetMenu();
                Console.WriteLine(menu.Count == 0 ? "  menu: none" : "  menu:");
                foreach (var item in menu)
                {
                    // Any item that is not a ButtonOutputMenuItem prints as a rule of dashes.
                    Console.WriteLine(item is ButtonOutputMenuItem button ? $"    {button.Text} ({button.Timing})" : "    ----");
                }
                return 0;
            }

            using (var cancel = new CancellationTokenSource())
            {
                Console.CancelKeyPress += (sender, e) =>
                {
                    // Setting e.Cancel keeps the process from being killed. The token is cancelled
                    // instead, so the output can stop and still return a result that gets printed.
                    e.Cancel = true;
                    cancel.Cancel();
                };
                // The title is the first file's name without its extension; for a.mp4 followed by
                // b.png it is "a". GetAwaiter().GetResult() blocks until the output completes and
                // rethrows a failure as its own exception, not as an AggregateException.
                var result = output.RunOutputAsync(Path.GetFileNameWithoutExtension(files[0].FilePath), files, false,
                    new ConsoleOutputListener(), cancel.Token).GetAwaiter().GetResult();

                Console.WriteLine("Result: " + result.Result);
                Console.WriteLine("Message: " + result.Message);
                Console.WriteLine("Clipboard: " + result.ClipboardData);
                // A null OutputLocations prints no Location lines.
                foreach (var location in result.OutputLocations ?? Enumerable.Empty<string>())
                {
                    Console.WriteLine("Location: " + location);
                }
                return result.Result == OutputResult.Success ? 0 : 1;
            }
        }

        /// <summary>
        /// Loads the plug-in assembly by name and creates its plug-in class. Types that cannot load here (WPF ones under
        /// Mono) are passed over.
        /// </summary>
        private static ObsaDexPlugin CreatePlugin(string assemblyName)
        {
            // Assembly.Load resolves the name through the runtime's normal probing, so the plug-in
            // assembly has to sit where the runtime looks, such as beside this program.
            var assembly = Assembly.Load(assemblyName);
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = e.Types.Where(t => t != null).ToArray();
            }
            // The first concrete ObsaDexPlugin subclass is taken, and First throws when there is
            // none. Activator.CreateInstance needs a public parameterless constructor on that
            // class.
            var pluginType = types.First(t => typeof(ObsaDexPlugin).IsAssignableFrom(t) && !t.IsAbstract);
            return (ObsaDexPlugin)Activator.CreateInstance(pluginType);
        }

        private static FileMetadata ToFileMetadata(string path)
        {
            // Only the extension decides the metadata kind. Mp4 gives a video and Gif an animated
            // GIF; every other format, whatever it is, becomes an image. Duration and pixel size
            // stay zero, and the file's contents are never read.
            var size = new FileInfo(path).Length;
            var format = FileFormatUtils.GetFileFormatFromExtension(Path.GetExtension(path));
            switch (format)
            {
                case FileFormat.Mp4: return new VideoMetadata(path, TimeSpan.Zero, size, new Size(), format, null);
                case FileFormat.Gif: return new AnimatedGifMetadata(path, size, new Size());
                default: return new ImageMetadata(path, size, new Size(), format);
            }
        }
    }

    /// <summary>
    /// The host's facts for plug-ins: a preferences folder and the server environment.
    /// </summary>
    internal sealed class HostPluginContext : IPluginContext
    {
        private readonly string _preferencesRoot;
        private readonly string _serverEnvironment;

        public HostPluginContext(string preferencesRoot, string serverEnvironment)
        {
            _preferencesRoot = preferencesRoot;
            _serverEnvironment = serverEnvironment;
        }

        public bool UseExportTerminology => false;

        /// <summary>
        /// A console host has no window, so it reports a zero handle.
        /// </summary>
        public IntPtr GetParentWindowHwnd() => IntPtr.Zero;

        /// <summary>
        /// Directory.CreateDirectory creates the folder when it is missing and returns the existing
        /// one otherwise, so every call yields a usable full path. For example, id "abc" with the
        /// default root gives the temp folder's PluginHostPreferences/abc.
        /// </summary>
        public string GetPreferencesDirectory(string id) => Directory.CreateDirectory(Path.Combine(_preferencesRoot, id)).FullName;

        public string GetPreferencesDirectory(string pluginId, string moduleId) =>
            Directory.CreateDirectory(Path.Combine(_preferencesRoot, pluginId, moduleId)).FullName;

        public string GetProductName() => "PluginHost";

        public string GetProductDisplayName() => "Plug-in host";

        public string GetServerEnvironment() => _serverEnvironment;

        public void TrackPluginEvent(string pluginId, int eventId) => Console.WriteLine($"event {eventId} from {pluginId}");
    }

    /// <summary>
    /// The host's sign-in: signed in when a token was given; this host has no sign-in window.
    /// </summary>
    internal sealed class HostSignInContext : ISignInContext<OAuthAuthenticationInfo>
    {
        private readonly string _token;

        public HostSignInContext(string token)
        {
            _token = token;
        }

        public event EventHandler<EventArgs> UserSignedIn;

        public event EventHandler UserSignedOut;

        /// <summary>
        /// Only the token function carries data; the other arguments are null. Each call wraps
        /// _token in a new SecureCredential, even when _token is null, and the last function
        /// returns the current local time whenever it is called.
        /// </summary>
        public OAuthAuthenticationInfo GetAuthenticationInfo() =>
            new OAuthAuthenticationInfo(null, null, null, () => new SecureCredential(_token), null, null, null, () => DateTime.Now);

        /// <summary>
        /// Any --token value, even an empty string, counts as signed in; only an absent one does
        /// not.
        /// </summary>
        public bool IsSignedIn() => _token != null;

        public void LaunchSignIn() => Console.WriteLine("This host cannot sign in; pass --token.");

        public void ForceReauthorization() => Console.WriteLine("This host cannot sign in again; pass --token.");
    }

    internal sealed class ConsoleOutputListener : IOutputListener
    {
        public void ReportOutputProgress(int percent, int fileIndex) => Console.WriteLine($"file {fileIndex}: {percent}%");
    }
}
