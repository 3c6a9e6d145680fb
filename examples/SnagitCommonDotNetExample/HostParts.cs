using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Identity.Product.Services.Model;
using ObsaDex.ExtensibilityFramework.Plugins;
using SnagitCommonDotNet.FeatureSwitch;
using SnagitCommonDotNet.IdentityIntegration;
using SnagitCommonDotNet.Licensing;
using SnagitCommonDotNet.ObsaDexServerEnvironment;
using SnagitCommonDotNet.ProgramOutput;
using SnagitCommonDotNet.Utilities;

namespace SnagitCommonDotNetExample
{
    // The parts the native host hands the library, each as small as the example's paths need. Members those
    // paths never reach throw NotSupportedException.

    /// <summary>The host's feature switches, held in memory by switch name.</summary>
    internal sealed class HostFeatureSwitches : IFeatureSwitchController
    {
        private readonly HashSet<string> _enabled = new HashSet<string>();

        public bool IsFeatureEnabled(string featureName) => _enabled.Contains(featureName);

        public void SetFeatureSwitchEnabled(string featureName, bool enabled)
        {
            if (enabled) _enabled.Add(featureName); else _enabled.Remove(featureName);
        }
    }

    /// <summary>The host's registration state: this example is not registered.</summary>
    internal sealed class HostIdentityController : SnagitCommonDotNet.FeatureSwitch.IIdentityController
    {
        public bool IsRegistered() => false;
    }

    /// <summary>The signed-in user, as the host's identity model holds it.</summary>
    internal sealed class HostIdentityModel : IIdentityModel
    {
        public ProductData ProductData { get; set; }
        public UserProfile UserData { get; set; }
        public SnagitLicenseInfo LicenseInfo { get; set; }
        public SignInType ActiveSignInType { get; set; }
        public bool SignInRefused { get; set; }
        public bool SnagitIsClosing { get; set; }
        public void Populate() { }
        public void RefreshUserData() { }
    }

    /// <summary>Finds a program as the shell would: a path that exists, or a name on PATH.</summary>
    internal sealed class HostProgramFinder : IProgramOutputManagerController
    {
        public bool ProgramExists(string executable)
        {
            if (executable.Length == 0) return false;
            if (Path.IsPathRooted(executable)) return File.Exists(executable);
            return (Environment.GetEnvironmentVariable("PATH") ?? "").Split(Path.PathSeparator)
                .Any(dir => dir.Length > 0 && File.Exists(Path.Combine(dir, executable)));
        }
    }

    /// <summary>The host's settings files: XML in the user settings folder; a missing file reads as null.</summary>
    internal sealed class HostSettingsSerializer<T> : ISettingsSerializer<T>
    {
        private readonly string _folder;
        private readonly XmlSerializer _xml = new XmlSerializer(typeof(T));

        public HostSettingsSerializer(string folder) => _folder = folder;

        public T MigrateAndDeserialize(string fileName, Action<T> migrationLogic = null, IReadOnlyCollection<string> oldFileNames = null,
            Action<string> modifyFileAfterMigrateAction = null) => DeserializeWithoutMigrating(fileName);

        public T DeserializeWithoutMigrating(string fileName)
        {
            var path = Path.Combine(_folder, fileName);
            if (!File.Exists(path)) return default(T);
            using (var stream = File.OpenRead(path)) return (T)_xml.Deserialize(stream);
        }

        public bool Serialize(string fileName, T objectToSerialize)
        {
            Directory.CreateDirectory(_folder);
            using (var stream = File.Create(Path.Combine(_folder, fileName))) _xml.Serialize(stream, objectToSerialize);
            return true;
        }

        public T DeserializeFromXml(string xml) => throw new NotSupportedException();
        public bool MigrateFolder(string folderName) => throw new NotSupportedException();
    }

    /// <summary>The host's main window; a console program has none.</summary>
    internal sealed class HostParentWindow : IParentWindowWrapper
    {
        public IntPtr Handle => IntPtr.Zero;
        public bool IsActive => false;
        public bool IsVisible => false;
        public bool IsMaximized => false;
        public bool IsMinimized => false;
        public int WindowDpi => 96;
        public bool IsWindowForegroundedAndVisible() => false;
        public bool IsApplicationActive() => false;
        public event EventHandler<WindowActivatedEventArgs> WindowActivated;
        public event EventHandler<WindowPositionChangedEventArgs> WindowPositionChanged;
        public event EventHandler WindowHidden;
        public event EventHandler<WindowClosingEventArgs> WindowClosing;
        public event EventHandler WindowBeforeClosing;
        public event EventHandler MouseLeftButtonDown;
    }

    /// <summary>
    /// What the host tells plug-ins about itself. (The library's PluginContext takes an IDirectory, whose GetIcon
    /// names a WPF type, so no class can implement it under Mono.)
    /// </summary>
    internal sealed class HostPluginContext : IPluginContext
    {
        private readonly string _preferencesRoot;
        private readonly ServerEnvironment _environment;

        public HostPluginContext(string preferencesRoot, ServerEnvironment environment)
        {
            _preferencesRoot = preferencesRoot;
            _environment = environment;
        }

        public bool UseExportTerminology => false;
        public IntPtr GetParentWindowHwnd() => IntPtr.Zero;
        public string GetPreferencesDirectory(string id) => Directory.CreateDirectory(Path.Combine(_preferencesRoot, id)).FullName;
        public string GetPreferencesDirectory(string pluginId, string moduleId) => Directory.CreateDirectory(Path.Combine(_preferencesRoot, pluginId, moduleId)).FullName;
        public string GetProductName() => "Snagit";
        public string GetProductDisplayName() => "Snagit";
        public string GetServerEnvironment() => _environment.ToString().ToLower();
        public void TrackPluginEvent(string pluginId, int eventId) { }
    }
}
