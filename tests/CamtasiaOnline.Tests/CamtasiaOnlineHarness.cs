using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using CamtasiaOnline;
using CamtasiaOnlineServer;
using ObsaDex.ExtensibilityFramework;
using ObsaDex.ExtensibilityFramework.Composition;
using ObsaDex.ExtensibilityFramework.Plugins;
using ObsaDex.ExtensibilityFramework.Plugins.Output;
using PluginCommon.Utils;
using Routines.Utils;

namespace CamtasiaOnline.Tests
{
    /// <summary>
    /// Sets up 001's output module as the host does (plug-in, contexts, module) against a stand-in server started on
    /// 127.0.0.1, and reaches the module's steps the way CamtasiaOnlineOutput joins them. PrepareOutputAsync names WPF
    /// dialogs and cannot run under Mono, so its non-WPF steps (token, project list, chosen project) are taken here
    /// one by one; OutputAsync and CamtasiaOnlineApi run as written.
    /// </summary>
    internal sealed class CamtasiaOnlineHarness : IDisposable
    {
        public const string Token = "test-token";
        public const int ChunkSize = 3145728;

        private readonly string _folder = Path.Combine(Path.GetTempPath(), "CamtasiaOnlineTests-" + Guid.NewGuid().ToString("N"));
        private readonly TokenSignInContext _signIn;

        public CamtasiaOnlineHarness(Action<ServerOptions> configure = null, string token = Token)
        {
            var options = new ServerOptions { AccessToken = Token, StorageFolder = Path.Combine(_folder, "server") };
            configure?.Invoke(options);
            Server = new StandInServer(options);
            Server.Start();

            var plugin = new CamtasiaOnlinePlugin();
            var contexts = new AppContextProvider();
            contexts.Add<IPluginContext>(new FakePluginContext(Path.Combine(_folder, "preferences")) { ServerEnvironment = Server.BaseUrl });
            _signIn = new TokenSignInContext(token);
            contexts.Add<ISignInContext<OAuthAuthenticationInfo>>(_signIn);
            plugin.Initialize(contexts);
            Output = plugin.GetModules().OfType<ObsaDexOutput>().Single();
            PreferencesFile = Path.Combine(_folder, "preferences", plugin.Id, "CamtasiaOnlinePreferences.xml");
        }

        public StandInServer Server { get; }

        public ObsaDexOutput Output { get; }

        public string PreferencesFile { get; }

        public string LastUsedProjectId => new PreferencesManager<Preferences>(PreferencesFile).Preferences.LastUsedProjectId;

        private object Api => Field("_api").GetValue(Output);

        /// <summary>
        /// PrepareOutputAsync's token step: the signed-in access token onto the client.
        /// </summary>
        public void SetAccessToken()
        {
            Invoke(Api, "SetAccessToken", _signIn.GetAuthenticationInfo().AccessToken);
        }

        /// <summary>
        /// CamtasiaOnlineApi.GetProjectAsync, as (id, name) pairs in the order given.
        /// </summary>
        public async Task<List<(string Id, string Name)>> GetProjectsAsync()
        {
            var list = (IEnumerable)await AwaitResult(Invoke(Api, "GetProjectAsync"));
            return list.Cast<object>().Select(p => ((string)Property(p, "Id"), (string)Property(p, "Name"))).ToList();
        }

        /// <summary>
        /// The project the picker hands back ("0" is the new-project entry), as PrepareOutputAsync keeps it.
        /// </summary>
        public async Task SelectProjectAsync(string projectId)
        {
            var list = (IEnumerable)await AwaitResult(Invoke(Api, "GetProjectAsync"));
            Field("_selectedProject").SetValue(Output, list.Cast<object>().Single(p => (string)Property(p, "Id") == projectId));
        }

        /// <summary>
        /// Runs OutputAsync. Under Mono, Process.Start on the result link throws Win32Exception after everything else
        /// is done (Mono finds no way to open a URL); that case gives null.
        /// </summary>
        public async Task<OutputResultInfo> OutputAsync(IEnumerable<FileMetadata> files, IOutputListener listener, CancellationToken token)
        {
            try
            {
                return (OutputResultInfo)await AwaitResult(Invoke(Output, "OutputAsync", files, listener, token));
            }
            catch (Win32Exception) when (Type.GetType("Mono.Runtime") != null)
            {
                return null;
            }
        }

        public async Task<(bool success, long? chunkLimit, string projectId, string projectEditUrl)> UploadAsync(
            FileMetadata file, string projectId, int fileIndex, IOutputListener listener, CancellationToken token)
        {
            return (ValueTuple<bool, long?, string, string>)await AwaitResult(Invoke(Api, "UploadAsync", file, projectId, fileIndex, listener, token));
        }

        /// <summary>
        /// A file of <paramref name="length"/> bytes of varying content.
        /// </summary>
        public string CreateFile(string name, int length)
        {
            var path = Path.Combine(_folder, "files", name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            var bytes = new byte[length];
            new Random(length).NextBytes(bytes);
            File.WriteAllBytes(path, bytes);
            return path;
        }

        public void Dispose()
        {
            Server.Stop();
            try
            {
                Directory.Delete(_folder, true);
            }
            catch (IOException)
            {
            }
        }

        private FieldInfo Field(string name) => Output.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);

        private static object Property(object target, string name) => target.GetType().GetProperty(name).GetValue(target);

        private static object Invoke(object target, string name, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        private static async Task<object> AwaitResult(object task)
        {
            await (Task)task;
            return task.GetType().GetProperty("Result").GetValue(task);
        }
    }

    /// <summary>
    /// The host's sign-in, signed in with a fixed access token.
    /// </summary>
    internal sealed class TokenSignInContext : ISignInContext<OAuthAuthenticationInfo>
    {
        private readonly string _token;

        public TokenSignInContext(string token)
        {
            _token = token;
        }

        public event EventHandler<EventArgs> UserSignedIn;

        public event EventHandler UserSignedOut;

        public OAuthAuthenticationInfo GetAuthenticationInfo() =>
            new OAuthAuthenticationInfo(null, null, null, () => new SecureCredential(_token), null, null, null, null);

        public bool IsSignedIn() => true;

        public void LaunchSignIn()
        {
        }

        public void ForceReauthorization()
        {
        }
    }

    /// <summary>
    /// Records each progress report; may run an action on each.
    /// </summary>
    internal sealed class RecordingListener : IOutputListener
    {
        private readonly Action<int, int> _onReport;

        public RecordingListener(Action<int, int> onReport = null)
        {
            _onReport = onReport;
        }

        public List<(int Percent, int FileIndex)> Reports { get; } = new List<(int Percent, int FileIndex)>();

        public void ReportOutputProgress(int percent, int fileIndex)
        {
            lock (Reports)
            {
                Reports.Add((percent, fileIndex));
            }
            _onReport?.Invoke(percent, fileIndex);
        }
    }
}
