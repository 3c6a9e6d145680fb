using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using EvernoteServer;
using Xunit;

namespace Evernote.Tests
{
    /// <summary>
    /// The plug-in's preferences and the process environment are shared, so these tests run one at a time.
    /// </summary>
    [CollectionDefinition(Name, DisableParallelization = true)]
    public class EvernotePluginCollection
    {
        public const string Name = "Evernote plug-in";
    }

    /// <summary>
    /// The stand-ins the plug-in talks to, started in this process, and the plug-in's settings pointed at them: the
    /// service (stores and OAuth) on a free port, the desktop app's program and the browser's xdg-open beside the
    /// tests, preferences in a fresh folder.
    /// </summary>
    internal sealed class EvernoteHarness : IDisposable
    {
        // A 2x1 PNG image.
        public static readonly byte[] Png =
        {
            0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A, 0x00, 0x00, 0x00, 0x0D, 0x49, 0x48, 0x44, 0x52, 0x00, 0x00,
            0x00, 0x02, 0x00, 0x00, 0x00, 0x01, 0x08, 0x02, 0x00, 0x00, 0x00, 0x7B, 0x40, 0xE8, 0xDD, 0x00, 0x00, 0x00,
            0x0D, 0x49, 0x44, 0x41, 0x54, 0x78, 0x9C, 0x63, 0xF8, 0xCF, 0x00, 0x04, 0xFF, 0x01, 0x07, 0x00, 0x01, 0xFF,
            0xE2, 0x23, 0x9E, 0x59, 0x00, 0x00, 0x00, 0x00, 0x49, 0x45, 0x4E, 0x44, 0xAE, 0x42, 0x60, 0x82,
        };

        public EvernoteHarness()
        {
            Folder = Path.Combine(Path.GetTempPath(), "evernote-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);

            Server.Start(FreePort());
            OAuth = new OAuthService(Server, "YOUR_CONSUMER_KEY", "YOUR_CONSUMER_SECRET");

            var here = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
            AppPrefs.SetupPrefs(Path.Combine(Folder, "prefs"));
            AppPrefs.Read();
            AppPrefs.ServiceUrl = Server.BaseAddress.ToString();
            AppPrefs.ClientPath = Path.Combine(here, "EvernoteDesktop.exe");
            AppPrefs.Write();
            Environment.SetEnvironmentVariable("EVERNOTE_DESKTOP_DIR", DesktopFolder);
            var path = Environment.GetEnvironmentVariable("PATH") ?? string.Empty;
            if (!path.StartsWith(here + Path.PathSeparator, StringComparison.Ordinal))
            {
                Environment.SetEnvironmentVariable("PATH", here + Path.PathSeparator + path);
            }
        }

        /// <summary>
        /// A loopback port that nothing listens on.
        /// </summary>
        public static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public NoteServer Server { get; } = new NoteServer();

        public OAuthService OAuth { get; }

        public string Folder { get; }

        /// <summary>
        /// Where the desktop app's stand-in keeps its notebooks, one folder each.
        /// </summary>
        public string DesktopFolder => Path.Combine(Folder, "desktop");

        /// <summary>
        /// Opens an account on the service and stores its sign-in as the plug-in's, with the web notebook given.
        /// </summary>
        public string SignIn(string notebookName = "")
        {
            var token = Server.State.AddUser("ann", "Ann Example", "ann@example.org");
            EvernoteHelper.SetUserInfo(Server.State.GetUser(token).Id.ToString(), token, Server.NoteStoreUrl.ToString(), string.Empty, notebookName);
            return token;
        }

        public string WriteCapture(string name)
        {
            var path = Path.Combine(Folder, name);
            File.WriteAllBytes(path, Png);
            return path;
        }

        public void Dispose()
        {
            Server.Stop();
            try
            {
                Directory.Delete(Folder, true);
            }
            catch (IOException)
            {
                // A stand-in may still hold a file; the temp folder is left behind.
            }
        }
    }
}
