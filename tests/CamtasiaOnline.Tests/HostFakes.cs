/*
 * Supplies minimal in-memory versions of the four host contexts a plug-in looks up, plus FakeHost,
 * which creates a unique temp folder, points the plug-in context's preferences at it and registers
 * all four contexts in an AppContextProvider under their interface types. Tests create a FakeHost
 * in a using block and pass its ContextProvider to a plug-in's Initialize. They can drive sign-in
 * or the server environment through the exposed fakes, and Dispose removes the folder.
 */
using System;
using System.IO;
using ObsaDex.ExtensibilityFramework.Composition;
using ObsaDex.ExtensibilityFramework.Plugins;

namespace CamtasiaOnline.Tests
{
    // Small fakes of the contexts a host hands to plug-ins.

    internal sealed class FakePluginContext : IPluginContext
    {
        /// <summary>
        /// Root under which every preferences directory is created; FakeHost passes its own temp
        /// folder, so these calls stay inside it.
        /// </summary>
        private readonly string _preferencesRoot;

        public FakePluginContext(string preferencesRoot)
        {
            _preferencesRoot = preferencesRoot;
        }

        public string ServerEnvironment { get; set; } = "dev";

        public bool UseExportTerminology => false;

        public IntPtr GetParentWindowHwnd() => IntPtr.Zero;

        /// <summary>
        /// CreateDirectory also succeeds for an existing folder, so repeated calls with the same id
        /// return the same full path without error.
        /// </summary>
        public string GetPreferencesDirectory(string id) => Directory.CreateDirectory(Path.Combine(_preferencesRoot, id)).FullName;

        public string GetPreferencesDirectory(string pluginId, string moduleId) =>
            Directory.CreateDirectory(Path.Combine(_preferencesRoot, pluginId, moduleId)).FullName;

        public string GetProductName() => "TestHost";

        public string GetProductDisplayName() => "Test Host";

        /// <summary>
        /// Returns the settable property so a test can switch environments after construction; it
        /// starts as dev.
        /// </summary>
        public string GetServerEnvironment() => ServerEnvironment;

        public void TrackPluginEvent(string pluginId, int eventId)
        {
        }
    }

    internal sealed class FakeSignInContext : ISignInContext<OAuthAuthenticationInfo>
    {
        public event EventHandler<EventArgs> UserSignedIn;
        public event EventHandler UserSignedOut;

        public bool SignedIn { get; set; }

        /// <summary>
        /// Builds a new info object on every call, with a loopback token address so no test reaches
        /// a real server.
        /// </summary>
        public OAuthAuthenticationInfo GetAuthenticationInfo() =>
            new OAuthAuthenticationInfo("client", "secret", "http://127.0.0.1/token", null, null, null, () => 3600, () => DateTime.UtcNow);

        public bool IsSignedIn() => SignedIn;

        /// <summary>
        /// Simulates a successful sign-in synchronously; the flag is set before the event is
        /// raised, so handlers that call IsSignedIn already see true.
        /// </summary>
        public void LaunchSignIn()
        {
            SignedIn = true;
            UserSignedIn?.Invoke(this, EventArgs.Empty);
        }

        public void ForceReauthorization()
        {
        }
    }

    internal sealed class FakeProtocolContext : IProtocolContext
    {
        public string ProtocolScheme => "testhost";

        public event EventHandler<ProtocolEventArgs> ProtocolStringReceived;
    }

    internal sealed class FakeClientInfoContext : IClientInfoContext
    {
        public OAuthCredentials GetPluginCredentials(string pluginId) => null;
    }

    /// <summary>
    /// A temporary folder with the four contexts a host registers, in the way the host registers them.
    /// </summary>
    internal sealed class FakeHost : IDisposable
    {
        public FakeHost()
        {
            // A GUID per instance keeps tests that run at the same time from sharing a folder.
            Directory = Path.Combine(Path.GetTempPath(), "CamtasiaOnlineTests-" + Guid.NewGuid().ToString("N"));
            // Fully qualified because the Directory property hides the System.IO.Directory class
            // inside this type.
            System.IO.Directory.CreateDirectory(Directory);
            PluginContext = new FakePluginContext(Directory);
            SignInContext = new FakeSignInContext();

            ContextProvider = new AppContextProvider();
            // Each context is registered under the interface type a plug-in asks for, not under
            // the concrete fake type.
            ContextProvider.Add<IPluginContext>(PluginContext);
            ContextProvider.Add<ISignInContext<OAuthAuthenticationInfo>>(SignInContext);
            ContextProvider.Add<IProtocolContext>(new FakeProtocolContext());
            ContextProvider.Add<IClientInfoContext>(new FakeClientInfoContext());
        }

        public string Directory { get; }

        public FakePluginContext PluginContext { get; }

        public FakeSignInContext SignInContext { get; }

        public AppContextProvider ContextProvider { get; }

        public void Dispose()
        {
            try
            {
                // Recursive delete; an IOException such as a file still being open is swallowed so
                // it does not fail a test that passed, while other exception types still
                // propagate.
                System.IO.Directory.Delete(Directory, true);
            }
            catch (IOException)
            {
            }
        }
    }
}
