using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using System.IO;
using System.Linq;
using System.Reflection;
using Mono.Cecil;
using ObsaDex.ExtensibilityFramework.Outputs;
using ObsaDex.ExtensibilityFramework.Plugins.Output;
using SnagitCommonDotNet.Outputs.Utilities;

namespace SnagitCommonDotNet.Outputs.Resolver
{
    /// <summary>
    /// A MEF catalog over one output folder. At most one dll, the one holding a ObsaDexOutput
    /// subclass, contributes parts.
    /// </summary>
    public sealed class OutputDirectoryCatalog : ComposablePartCatalog
    {
        public override IQueryable<ComposablePartDefinition> Parts => _catalog.Parts;

        private readonly AggregateCatalog _catalog = new AggregateCatalog();

        public OutputDirectoryCatalog(string directory)
        {
            var requiredDlls = FilterDlls(Directory.GetFiles(directory, "*.dll"));

            foreach (var requiredDll in requiredDlls)
            {
                AssemblyCatalog assemblyCatalog = null;
                var assemblyCatalogAdded = false;

                try
                {
                    assemblyCatalog = new AssemblyCatalog(requiredDll);
                    // Catalogs with no parts are not kept. The finally block disposes them, along
                    // with any catalog whose part enumeration threw.
                    if (assemblyCatalog.Parts.ToArray().Any())
                    {
                        _catalog.Catalogs.Add(assemblyCatalog);
                        assemblyCatalogAdded = true;
                    }
                }
                catch (ReflectionTypeLoadException)
                {
                    // not a dotnet dll
                }
                catch (BadImageFormatException)
                {
                    // not a dotnet dll
                }
                catch (FileNotFoundException)
                {
                    // dotnet dll has a dependency not met
                }
                catch (FileLoadException)
                {
                    // dotnet dll has a dependency not met
                }
                finally
                {
                    // Only an added catalog is owned by _catalog and disposed with it. Every other
                    // catalog must be released here.
                    if (assemblyCatalogAdded == false)
                        assemblyCatalog?.Dispose();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _catalog.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns at most one path, the first dll containing a ObsaDexOutput subclass, and an
        /// empty sequence otherwise.
        /// </summary>
        public IEnumerable<string> FilterDlls(IEnumerable<string> dlls)
        {
            // 1st priority identification: the actually main output dll
            // should be the only one with a ObsaDexOutput base class
            var mainOutputDll = dlls.FirstOrDefault(DllContainsPlugin);
            if (!string.IsNullOrEmpty(mainOutputDll))
                return new[] {mainOutputDll};

            dlls = new List<string>();
            return dlls;
        }

        private static bool DllContainsPlugin(string dllFilePath)
        {
            // A non-.NET file reads as null and holds no plugin; disposing closes the file.
            using (var assemblyDefinition = OutputMetadataReader.ReadAssemblyOrNull(dllFilePath))
            {
                var types = assemblyDefinition?.MainModule?.GetTypes();
                if (types != null)
                    return types.Any(type => type?.BaseType?.Name == typeof(ObsaDexOutput).Name);
            }

            return false;
        }
    }
}
