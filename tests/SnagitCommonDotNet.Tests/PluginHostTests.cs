/*
 * Tests the host's plug-in wiring against the real plug-in assemblies built with the test project.
 * Each test gets its own folder under a temp root in _root, which Dispose deletes, so install
 * folders and preference folders do not outlive the test. The catalog tests build an install
 * folder per plug-in and check that OutputDirectoryCatalog keeps only the plug-in dll and yields
 * its IFeature export. The provider test feeds MEF-composed features through
 * ThreadSafeFeatureProvider with faked contexts, and the remaining tests exercise the sign-in,
 * plug-in, document metadata and protocol contexts directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Windows;
using CamtasiaOnline;
using Evernote;
using Identity.Product.Services.Model;
using ObsaDex.ExtensibilityFramework;
using ObsaDex.ExtensibilityFramework.Plugins;
using ObsaDex.ExtensibilityFramework.Plugins.Output;
using Routines.Utils;
using SnagitCommonDotNet.IdentityIntegration;
using SnagitCommonDotNet.Licensing;
using SnagitCommonDotNet.ObsaDexServerEnvironment;
using SnagitCommonDotNet.Outputs;
using SnagitCommonDotNet.Outputs.Contexts;
using SnagitCommonDotNet.Outputs.Resolver;
using SnagitCommonDotNet.Registry;
using SnagitCommonDotNet.Utilities;
using Xunit;

namespace SnagitCommonDotNet.Tests
{
    /// <summary>
    /// The host's plug-in side over the built plug-ins: the output folder catalog, the feature provider that
    /// hands the contexts to each plug-in, and the contexts themselves.
    /// </summary>
    public class PluginHostTests : IDisposable
    {
        /// <summary>
        /// The built plug-in assemblies the test project references.
        /// </summary>
        private static readonly string[] PluginDlls = { "CamtasiaOnline.dll", "Evernote.dll" };

        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own root; the "N"
        /// format gives 32 hex digits with no dashes.
        /// </summary>
        private readonly string _root = Path.Combine(Path.GetTempPath(), "host9-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // The root exists only if a test created something under it, and deleting it
            // recursively removes copied dlls and preference folders together.
            if (Directory.Exists(_root))
                Directory.Delete(_root, true);
        }

        /// <summary>
        /// A plug-in's install folder: its own dll beside every non-plug-in assembly of this build.
        /// </summary>
        private string MakeOutputFolder(string pluginDll)
        {
            // The test's bin folder holds both referenced plug-in dlls and all their dependencies.
            var bin = AppDomain.CurrentDomain.BaseDirectory;
            // A null pluginDll gives a folder named "none" for the no-plug-in case; for example,
            // X.dll gives _root\X.
            var folder = Directory.CreateDirectory(Path.Combine(_root, Path.GetFileNameWithoutExtension(pluginDll ?? "none"))).FullName;
            foreach (var dll in Directory.GetFiles(bin, "*.dll"))
            {
                var name = Path.GetFileName(dll);
                // Copies the requested plug-in and every dll that is not one of the two plug-ins,
                // so the folder holds exactly one plug-in candidate; with pluginDll null, the
                // first test never matches and no plug-in is copied.
                if (name == pluginDll || !PluginDlls.Contains(name))
                    File.Copy(dll, Path.Combine(folder, name));
            }

            return folder;
        }

        /// <summary>
        /// Runs once for each plug-in dll, each in its own folder.
        /// </summary>
        [Theory]
        [InlineData("CamtasiaOnline.dll")]
        [InlineData("Evernote.dll")]
        public void CatalogPicksThePluginDllOutOfAFolderOfBuiltAssemblies(string pluginDll)
        {
            var folder = MakeOutputFolder(pluginDll);

            // The catalog is disposed at the end of the using block, before the test's Dispose
            // removes the folder.
            using (var catalog = new OutputDirectoryCatalog(folder))
            {
                // FilterDlls must reject every dependency copied beside the plug-in; Assert.Single
                // fails on zero or several paths.
                var picked = Assert.Single(catalog.FilterDlls(Directory.GetFiles(folder, "*.dll")));
                Assert.Equal(pluginDll, Path.GetFileName(picked));

                // MEF reads every type of the picked dll. Under Mono the plug-in's WPF dialog types cannot load,
                // so AssemblyCatalog throws ReflectionTypeLoadException, which the catalog takes as "no parts".
                var parts = catalog.Parts.ToList();
                // Type.GetType("Mono.Runtime") returns a type only when running under Mono.
                if (Type.GetType("Mono.Runtime") != null)
                {
                    Assert.Empty(parts);
                }
                else
                {
                    var part = Assert.Single(parts);
                    // A MEF contract name defaults to the type's full name, so this finds the
                    // plug-in's IFeature export.
                    Assert.Contains(part.ExportDefinitions, export => export.ContractName == typeof(IFeature).FullName);
                }
            }
        }

        [Fact]
        public void CatalogOverAFolderWithoutAPluginOffersNothing()
        {
            // Only dependencies are copied; no plug-in dll is present.
            var folder = MakeOutputFolder(null);
            // A native (non-.NET) dll beside them holds no plug-in either.
            File.WriteAllBytes(Path.Combine(folder, "native.dll"), new byte[] { 0x7F, 0x45, 0x4C, 0x46, 2, 1, 1, 0 });

            using (var catalog = new OutputDirectoryCatalog(folder))
            {
                // Neither the dependencies nor the non-assembly file pass the filter, and no parts
                // result.
                Assert.Empty(catalog.FilterDlls(Directory.GetFiles(folder, "*.dll")));
                Assert.Empty(catalog.Parts);
            }
        }

        [Fact]
        public void ProviderInitializesDiscoveredPluginsWithTheHostContextsAndHandsOutTheirModules()
        {
            // The framework's inherited export makes every plug-in class an IFeature part.
            var features = new CompositionContainer(new TypeCatalog(typeof(CamtasiaOnlinePlugin), typeof(EvernotePlugin))).GetExportedValues<IFeature>().ToList();
            // Exactly the two plug-in classes are found, since the TypeCatalog holds nothing else.
            Assert.Equal(2, features.Count);

            // Preference folders the plug-ins ask for land under _root, so Dispose cleans them up.
            var prefsRoot = Path.Combine(_root, "Output");
            // The fake joins its string arguments as path segments and creates the folder; for
            // example, arguments ["X"] give _root\Output\X. This lets the last assertion check
            // which folders were requested.
            var pluginContext = new Fake<IPluginContext>()
                .On("GetPreferencesDirectory", args => Directory.CreateDirectory(Path.Combine(prefsRoot, Path.Combine(args.Cast<string>().ToArray()))).FullName)
                .Returns("GetServerEnvironment", "live")
                .Returns("GetProductName", "Snagit")
                .Returns("GetProductDisplayName", "Snagit");
            // The sign-in context is an empty fake, while the protocol and client-info contexts
            // are the real classes.
            var provider = new ThreadSafeFeatureProvider(pluginContext.Object, new Fake<ISignInContext<OAuthAuthenticationInfo>>().Object,
                new ProtocolContext(), new ClientInfoContext());
            // Collects every ModulesAdded raise so the test can require exactly one.
            var added = new List<ModulesAddedEventArgs>();
            provider.ModulesAdded += (sender, e) => added.Add(e);

            // A feature that fails to initialize is skipped; the others are still added.
            provider.AddFeatures(new[] { new Fake<IFeature>().On("Initialize", args => throw new InvalidOperationException()).Object }.Concat(features));

            // A single event covers the whole AddFeatures call and carries the outputs of the two
            // good features; a second raise would fail Assert.Single.
            var modules = Assert.Single(added).Modules.Cast<ObsaDexOutput>().ToList();
            // GetModules must return the same modules in the same order as the event reported.
            Assert.Equal(modules, provider.GetModules<ObsaDexOutput>());
            // Each module's PluginId must map to its enable flag, and sorting makes the check
            // independent of discovery order.
            Assert.Equal(new[] { BoolItem.EnableCamtasiaOnlineShare, BoolItem.EnableEvernoteShare },
                modules.Select(module => OutputIds.OutputIdToEnabledRegKeyMap[module.PluginId]).OrderBy(item => item).ToArray());
            // Each output asked the host's plug-in context for its preferences folder while it was built.
            Assert.All(modules, module => Assert.True(Directory.Exists(Path.Combine(prefsRoot, module.PluginId))));
        }

        [Fact]
        public void SignInContextHandsPluginsTheHostTokensAndKeepsTheSignInGate()
        {
            // The fake's lambda captures this variable, so reassigning it later changes the token
            // the service returns.
            var token = new SecureCredential("first");
            var service = new Fake<IIdentityService>().On("GetAccessToken", args => token);
            var model = new Fake<IIdentityModel>().Returns("get_ProductData",
                new ProductData { Credentials = new ProductCredentials { ClientIdentifier = "client", ClientSecretKey = "secret" } });
            // The stage environment selects the stage token URL asserted below.
            var environment = new Fake<IServerEnvironmentManager>().Returns("GetServerEnvironment", ServerEnvironment.Stage);
            // The licensing fake returns this same object, so changing IsRegistered later changes
            // what the context sees.
            var trialInfo = new SnagitTrialInfo { IsRegistered = false };
            var licensing = new Fake<ILicensingWrapperController>().On("GetTrialInfo", args => trialInfo);
            // Registering is not allowed, so an unregistered copy has no way through the gate.
            var appUtils = new Fake<IAppUtilsController>().Returns("AllowUserToRegister", false);
            // Only AllowIdentity reads true; every other flag reads false.
            var registry = new Fake<IRegistryConfig>().On("GetValue", args => Equals(args[0], BoolItem.AllowIdentity));
            var context = new PluginSignInContext(service.Object, model.Object, environment.Object, licensing.Object, appUtils.Object, registry.Object);

            var info = context.GetAuthenticationInfo();
            Assert.Equal("client", info.ClientId);
            Assert.Equal("https://login.stage.example/oauth/token", info.TokenUrl);
            token = new SecureCredential("second");
            // The token is read from the service on each access rather than fixed when
            // GetAuthenticationInfo ran, so after the swap it decrypts to "second".
            Assert.Equal("second", new string(info.AccessToken.GetDecryptedCredential()));

            // An unregistered copy that may not register is refused sign-in; a registered one gets it.
            context.LaunchSignIn();
            Assert.Empty(service.CallsTo("SignIn"));
            trialInfo.IsRegistered = true;
            context.LaunchSignIn();
            Assert.Single(service.CallsTo("SignIn"));

            // The native side reports sign-in through the interop interface; plug-ins hear it as UserSignedIn.
            var signedIn = 0;
            // Counts raises of the event that plug-ins subscribe to.
            context.UserSignedIn += (sender, e) => signedIn++;
            ((ISignInContextInterop)context).OnSignedIn();
            Assert.Equal(1, signedIn);
        }

        [Fact]
        public void PluginContextNamesTheServerEnvironmentTheWayPluginsReadIt()
        {
            // The fake's lambda captures this local, so changing it switches the reported
            // environment without building a new context.
            var environment = ServerEnvironment.Live;
            var paths = new Fake<ISnagitPaths>().Returns("get_AppDataRoamingSnagitDirectory", _root);
            // The IDirectory is left out: no class implementing it loads under Mono (its GetIcon names a WPF type).
            var context = new PluginContext(null, paths.Object, null, new Fake<IServerEnvironmentManager>().On("GetServerEnvironment", args => environment).Object);

            // The enum value is turned into lower-case text: Live gives "live" and, below, Stage
            // gives "stage".
            Assert.Equal("live", context.GetServerEnvironment());
            environment = ServerEnvironment.Stage;
            Assert.Equal("stage", context.GetServerEnvironment());
        }

        [Fact]
        public void DocumentInfoBecomesTheFileMetadataPluginsReceive()
        {
            var camera = new DocumentInfo { FilePath = "camera.mp4", IsVideo = true, DurationInSeconds = 5 };
            // The path's extension is upper case, and the original extension is a different format
            // given without a dot.
            var video = new DocumentInfo
            {
                FilePath = @"C:\out\clip.MP4", IsVideo = true, DurationInSeconds = 90, FileSize = 2048, Dimensions = new Size(1280, 720),
                OriginalFileName = "clip", OriginalFileExtension = "png", CameraTrackDocumentInfo = camera
            };

            // IsVideo makes GetFileMetadata return VideoMetadata.
            var metadata = Assert.IsType<VideoMetadata>(video.GetFileMetadata());
            // Format comes from the path's extension regardless of case, so .MP4 gives Mp4.
            Assert.Equal(FileFormat.Mp4, metadata.Format);
            Assert.Equal(TimeSpan.FromSeconds(90), metadata.Duration);
            Assert.Equal(2048, metadata.FileSize);
            // OriginalFileFormat comes from OriginalFileExtension, not from the path.
            Assert.Equal(FileFormat.Png, metadata.OriginalFileFormat);
            // The camera track becomes its own nested VideoMetadata with its own duration.
            Assert.Equal(TimeSpan.FromSeconds(5), Assert.IsType<VideoMetadata>(metadata.CameraTrackInfo).Duration);

            var steps = new DocumentInfo { FilePath = "steps.png", IsImage = true, IsStepCapture = true, StepCount = 7 };
            // An image flagged as a step capture gives StepCaptureMetadata, with StepCount carried
            // over as NumOfSteps.
            Assert.Equal(7, Assert.IsType<StepCaptureMetadata>(steps.GetFileMetadata()).NumOfSteps);
            // A document flagged as neither video nor image has no metadata.
            Assert.Null(new DocumentInfo { FilePath = "notes.txt" }.GetFileMetadata());
        }

        [Fact]
        public void ProtocolContextRelaysTheNativeProtocolStringToPlugins()
        {
            var context = new ProtocolContext();
            var received = new List<string>();
            ((IProtocolContext)context).ProtocolStringReceived += (sender, e) => received.Add(e.ProtocolString);

            ((IProtocolContextInterop)context).FireProtocolEvent("obsadexsnagit://signin?code=1");

            // Exactly one event is raised, with the string passed through unchanged.
            Assert.Equal(new[] { "obsadexsnagit://signin?code=1" }, received);
        }
    }
}
