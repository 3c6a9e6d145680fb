/*
 * Collects legacy output ids by scanning each subdirectory of the legacy install directory for a
 * Package.xml and reading the id attribute of its first component element, with file system access
 * going through the injected IDirectory. Subdirectories without the file or without a readable id
 * are skipped, and duplicate ids are kept.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using SnagitCommonDotNet.Utilities;
using SnagitCommonDotNet.Utilities.Wrappers;

namespace SnagitCommonDotNet.Outputs.Utilities
{
    internal class LegacyOutputReader : ILegacyOutputReader
    {
        #region Fields

        private readonly ISnagitPaths _paths;
        private readonly IDirectory _directory;

        private const string PackageXmlFileName = "Package.xml";

        #endregion

        #region Constructors

        public LegacyOutputReader(ISnagitPaths paths, IDirectory directory)
        {
            _paths = paths;
            _directory = directory;
        }

        #endregion

        #region ILegacyOutputReader interface

        public List<string> GetInstalledLegacyOutputIds()
        {
            var legacyOutputDir = _paths.LegacyOutputInstallDirectory;

            // A missing install directory yields an empty list rather than an exception.
            if (!_directory.Exists(legacyOutputDir))
                return new List<string>();

            var subDirs = _directory.GetDirectories(legacyOutputDir);
            var ids = new List<string>();

            foreach (var subDir in subDirs)
            {
                // Exact, case-sensitive file name match; only the first match in each subdirectory
                // is used.
                var packageXmlFile = _directory.GetFiles(subDir).FirstOrDefault(file => Path.GetFileName(file) == PackageXmlFileName);
                if(string.IsNullOrEmpty(packageXmlFile))
                    continue;

                var id = GetIdFromPackageXml(packageXmlFile);
                if(string.IsNullOrEmpty(id))
                    continue;

                ids.Add(id);
            }

            return ids;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Returns empty string if failure or missing
        /// </summary>
        private static string GetIdFromPackageXml(string packageXml)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, DTDs or external entities referenced by the file are not
                // fetched during Load.
                doc.XmlResolver = null;
                doc.Load(packageXml);
                // A missing component element or id attribute falls through to an empty string.
                return doc.GetElementsByTagName("component").Item(0)?.Attributes["id"]?.Value ?? string.Empty;
            }
            catch
            {
                return string.Empty;
            }
        }

        #endregion
    }
}
