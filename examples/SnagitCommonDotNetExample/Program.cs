/*
 * Drives the library's host-side setup from a console. It registers the registry config, an
 * identity model and a parent window in the dependency container, creates the interop manager with
 * feature-switch and identity controllers, and registers that manager as the IFeatureSwitch. Four
 * steps then run in order, each printing its results: registry settings are read, written,
 * exported and deleted; switches are listed with their visible sets as the sign-in and debug-menu
 * state change; program outputs are read from a seeded XML file; and output plug-ins load from the
 * given folders. Exit code 0 means at least one output module loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Reflection;
using Identity.Product.Services.Model;
using ObsaDex.DependencyInjection;
using ObsaDex.ExtensibilityFramework;
using ObsaDex.ExtensibilityFramework.Plugins.Output;
using SnagitCommonDotNet.FeatureSwitch;
using SnagitCommonDotNet.IdentityIntegration;
using SnagitCommonDotNet.ObsaDexServerEnvironment;
using SnagitCommonDotNet.Outputs;
using SnagitCommonDotNet.Outputs.Contexts;
using SnagitCommonDotNet.Outputs.Resolver;
using SnagitCommonDotNet.ProgramOutput;
using SnagitCommonDotNet.Registry;
using SnagitCommonDotNet.Utilities;

namespace SnagitCommonDotNetExample
{
    /// <summary>
    /// Uses the library the way its host does: fills the dependency container with the host's parts, then reads
    /// and writes registry settings, asks feature switches and their visibility, lists the program outputs for
    /// each share type and loads the output plug-ins from their folders, printing what it got.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // Every file the example writes lives under this temp folder: the .reg export, the
            // Settings folder and the plug-in preferences.
            var root = Path.Combine(Path.GetTempPath(), "SnagitCommonDotNetExample");
            // Any arguments replace both default plug-in folders. The defaults are relative, so
            // they resolve against the working directory.
            var pluginFolders = args.Length > 0 ? args : new[] { "001_CamtasiaOnline/bin/Debug/net48", "004_Evernote/bin/Debug/net48" };

            // The host's parts, registered before anything of the library resolves them.
            var identity = new HostIdentityModel();
            var parentWindow = new HostParentWindow();
            var container = Dependency.DependencyContainer;
            container.RegisterInstance<IRegistryConfig>(RegistryConfig.Instance);
            // The container holds this same object, which ShowFeatureSwitches later changes by
            // giving it a signed-in user.
            container.RegisterInstance<IIdentityModel>(identity);
            container.RegisterInstance<IParentWindowWrapper>(parentWindow);

            // Native code creates the interop manager and hands it its controllers.
            new InteropManager();
            // The constructed object is not kept. Every call here reaches the manager through
            // InteropManager.Instance().
            InteropManager.Instance().SetFsController(new HostFeatureSwitches());
            InteropManager.Instance().SetIdentityFsController(new HostIdentityController());
            // The interop manager itself serves as the IFeatureSwitch. Registering it lets library
            // code resolve the same switches this example changes.
            IFeatureSwitch switches = InteropManager.Instance();
            container.RegisterInstance(switches);

            ShowRegistrySettings(root);
            ShowFeatureSwitches(switches, identity);
            ShowProgramOutputs(Path.Combine(root, "Settings"), parentWindow);
            return LoadPlugins(pluginFolders, root) ? 0 : 1;
        }

        private static void ShowRegistrySettings(string root)
        {
            var settings = RegistryConfig.Instance;
            Console.WriteLine("Registry settings (" + settings.GetRegistryPath(RegistryKeyPath.SnagitRoot) + "):");
            // The static RegistryConfig.GetValue and the instance settings.GetValue are both used.
            // ServerEnvironment is stored as an int and cast to the enum for printing, so a value
            // with no enum name prints as its number.
            Console.WriteLine($"  AllowSurvey={RegistryConfig.GetValue(BoolItem.AllowSurvey)} ServerEnvironment={(ServerEnvironment)RegistryConfig.GetValue(IntItem.ServerEnvironment)}" +
                $" ShareLinkPluginId={settings.GetValue(StringItem.ShareLinkPluginId)} InstalledWithTransform=\"{settings.GetValue(StringItem.InstalledWithTransform)}\"");

            // Each kind of item, whether bool, int, long or string, has its own SetValue overload.
            settings.SetValue(BoolItem.DataStoreNoMoveHKCU, true);
            settings.SetValue(IntItem.Preferences, 42);
            // The date is stored as ticks in a long: today's UTC date plus 30 days. It is read
            // back through new DateTime(ticks) and printed as yyyy-MM-dd.
            settings.SetValue(LongItem.LeaseExpirationReminder, DateTime.UtcNow.Date.AddDays(30).Ticks);
            settings.SetValue(StringItem.LibraryStoreDirectoryCurrentUser, Path.Combine(root, "Library"));
            // Only the per-user items were written above, so each per-machine value shows what is
            // already stored, untouched by these writes.
            Console.WriteLine($"  written: DataStoreNoMove per user={settings.GetValue(BoolItem.DataStoreNoMoveHKCU)}, per machine={settings.GetValue(BoolItem.DataStoreNoMoveHKLM)};" +
                $" Preferences2={settings.GetValue(IntItem.Preferences)}; LeaseExpirationReminder={new DateTime(settings.GetValue(LongItem.LeaseExpirationReminder)):yyyy-MM-dd};" +
                $" LibraryStoreDirectory per user={settings.GetValue(StringItem.LibraryStoreDirectoryCurrentUser)}, per machine=\"{settings.GetValue(StringItem.LibraryStoreDirectoryLocalMachine)}\"");

            var regFile = Path.Combine(root, "settings.reg");
            // The folder is created first so that it exists when Export writes the file. The value
            // printed is Export's own result.
            Directory.CreateDirectory(root);
            Console.WriteLine($"  exported to {regFile}: {settings.Export(RegistryKeyPath.SnagitRoot, regFile)}");
            // Blank lines of the exported file are left out of the listing.
            foreach (var line in File.ReadAllLines(regFile).Where(line => line.Length > 0))
            {
                Console.WriteLine("    " + line);
            }

            // The line after the delete shows whether the root key still exists and what
            // Preferences reads once the written value is gone.
            settings.Delete(RegistryKeyPath.SnagitRoot);
            Console.WriteLine($"  deleted: key exists={settings.KeyExists(RegistryKeyPath.SnagitRoot, RegistryKeyRoot.HKCU)}, Preferences2={settings.GetValue(IntItem.Preferences)}");
        }

        private static void ShowFeatureSwitches(IFeatureSwitch switches, HostIdentityModel identity)
        {
            // The switch is turned on before the listing below, which prints each switch's enabled
            // state.
            switches.SetFeatureSwitchEnabled(SwitchedFeature.NEW_HDR_CAPTURE, true);
            Console.WriteLine("Feature switches:");
            foreach (SwitchedFeature feature in Enum.GetValues(typeof(SwitchedFeature)))
            {
                // Alignment specifiers pad the name to 26 characters, the audience to 11 and the
                // booleans to 5, so the rows line up as columns.
                Console.WriteLine($"  {feature.GetFeatureName(),-26} {feature.GetAudience(),-11} enabled={switches.IsFeatureEnabled(feature),-5} visible={switches.IsFeatureVisible(feature),-5} {feature.GetPublicName()}");
            }

            // The visible set is printed three times with one change before each: first as it is,
            // then after the shared identity model gains a signed-in user, and then with the
            // debug-menu switch on.
            Console.WriteLine("  visible signed out: " + string.Join(", ", switches.GetVisibleFeatures().Select(f => f.GetFeatureName())));
            identity.UserData = new UserProfile { IsSignedIn = true, User = new UserInfo { EmailAddress = "tester@obsadex.com" } };
            Console.WriteLine("  visible to a signed-in company user: " + string.Join(", ", switches.GetVisibleFeatures().Select(f => f.GetFeatureName())));
            switches.SetFeatureSwitchEnabled(SwitchedFeature.FEATURE_DEBUG_MENU, true);
            Console.WriteLine("  visible with the debug menu on: " + string.Join(", ", switches.GetVisibleFeatures().Select(f => f.GetFeatureName())));
        }

        private static void ShowProgramOutputs(string settingsFolder, IParentWindowWrapper parentWindow)
        {
            var serializer = new HostSettingsSerializer<List<ProgramOutputSettings>>(settingsFolder);
            // A null read means ProgramOutputs.xml does not exist yet. The list is seeded only in
            // that case, so a file kept from an earlier run is used unchanged.
            if (serializer.DeserializeWithoutMigrating("ProgramOutputs.xml") == null)
            {
                // The list an earlier session saved: one program found on any Linux machine, two that are not.
                serializer.Serialize("ProgramOutputs.xml", new List<ProgramOutputSettings>
                {
                    new ProgramOutputSettings { DisplayName = "Paint", Executable = "mspaint.exe" },
                    new ProgramOutputSettings { DisplayName = "Shell", Executable = "sh", Parameters = "-c \"ls -l '<CaptureFilename>'\"", IsVideoOutput = true, IsAnimatedGIFOutput = true },
                    new ProgramOutputSettings { DisplayName = "Media player", Executable = "wmplayer.exe", IsImageOutput = false, IsVideoOutput = true },
                });
            }

            // HostProgramFinder accepts a rooted path only if that file exists, and a bare name
            // only if it is found in a PATH folder. So sh is usually found on Linux, while
            // mspaint.exe and wmplayer.exe are not.
            var manager = new ProgramOutputManager(new HostProgramFinder(), parentWindow, serializer);
            Console.WriteLine($"Program outputs ({Path.Combine(settingsFolder, "ProgramOutputs.xml")}, missing programs pruned):");
            // Each share type is queried on its own, because the seeded entries set their image,
            // video and GIF flags differently.
            foreach (var shareType in new[] { DocumentShareType.Image, DocumentShareType.Video, DocumentShareType.AnimatedImage })
            {
                var programs = manager.GetProgramsForShareType(shareType);
                Console.WriteLine($"  {shareType}: " + (programs.Count == 0 ? "none" : string.Join(", ", programs.Select(p => $"{p.DisplayName} ({p.Executable} {p.Parameters})"))));
            }
        }

        private static bool LoadPlugins(IEnumerable<string> folders, string root)
        {
            // The contexts the host hands every plug-in. This example signs nobody in and receives no links, so it
            // has no sign-in or protocol context; the plug-ins only keep them until an output runs.
            var environment = (ServerEnvironment)RegistryConfig.GetValue(IntItem.ServerEnvironment);
            // The two nulls are the sign-in and protocol contexts left out above.
            // HostPluginContext reports the environment as the enum name in lower case.
            var provider = new ThreadSafeFeatureProvider(new HostPluginContext(Path.Combine(root, "Preferences", "Output"), environment),
                null, null, new ClientInfoContext());
            // The handler prints only the output modules of each added batch, so a batch without
            // any prints an empty list.
            provider.ModulesAdded += (sender, e) => Console.WriteLine($"  modules added: {string.Join(", ", e.Modules.OfType<ObsaDexOutput>().Select(m => m.Name))}");

            Console.WriteLine("Plug-ins:");
            foreach (var folder in folders)
            {
                using (var catalog = new OutputDirectoryCatalog(folder))
                {
                    // SingleOrDefault gives null when FilterDlls passes no dll and throws
                    // InvalidOperationException when it passes more than one.
                    var dll = catalog.FilterDlls(Directory.GetFiles(folder, "*.dll")).SingleOrDefault();
                    Console.WriteLine($"  {folder}: plug-in dll {(dll == null ? "none" : Path.GetFileName(dll))}");
                    if (dll == null)
                    {
                        continue;
                    }

                    // An empty result, not an exception, is what sends composition to the fallback
                    // below.
                    var features = new CompositionContainer(catalog).GetExportedValues<IFeature>().ToList();
                    if (features.Count == 0)
                    {
                        // Under Mono the plug-in's WPF types cannot load, so MEF reads no parts from the whole dll;
                        // the plug-in classes themselves load, and their inherited export makes them parts.
                        features = new CompositionContainer(new TypeCatalog(PluginTypes(Assembly.LoadFrom(dll)))).GetExportedValues<IFeature>().ToList();
                    }
                    // The features from every folder accumulate in this one provider, so modules
                    // from all plug-ins can be read together afterwards.
                    provider.AddFeatures(features);
                }
            }

            // Modules are read once, after all folders are processed. Their count decides the exit
            // code.
            var outputs = provider.GetModules<ObsaDexOutput>();
            foreach (var output in outputs)
            {
                Console.WriteLine($"  output {output.Name} {output.Id} of plug-in {output.PluginId}: formats {string.Join(", ", output.SupportedFileFormats)}, to web {output.OutputsToWeb}");
            }
            return outputs.Count > 0;
        }

        private static IEnumerable<Type> PluginTypes(Assembly assembly)
        {
            Type[] types;
            try
            {
                // A ReflectionTypeLoadException still carries the loaded types, with null in place
                // of each one that failed, so dropping the nulls keeps the usable types.
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = e.Types.Where(t => t != null).ToArray();
            }
            // Where is lazy, so IsFeatureClass runs only when TypeCatalog enumerates the sequence.
            // Its TypeLoadException guard covers types that loaded but fail when inspected.
            return types.Where(IsFeatureClass);
        }

        private static bool IsFeatureClass(Type type)
        {
            try
            {
                return typeof(IFeature).IsAssignableFrom(type) && !type.IsAbstract;
            }
            catch (TypeLoadException)
            {
                // A type with a WPF field (a dialog held across an await) cannot load under Mono.
                return false;
            }
        }
    }
}
