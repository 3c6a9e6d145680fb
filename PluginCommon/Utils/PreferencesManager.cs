using System;
using System.IO;
using System.Xml.Serialization;

namespace PluginCommon.Utils
{
    /// <summary>
    /// Keeps a plug-in's preferences of type <typeparamref name="T"/> in an XML file.
    /// </summary>
    public sealed class PreferencesManager<T> where T : class, new()
    {
        private readonly string _xmlFilePath;

        /// <summary>
        /// Reads the file when it exists; a missing or unreadable file gives the defaults of a new
        /// <typeparamref name="T"/>.
        /// </summary>
        public PreferencesManager(string xmlFilePath)
        {
            _xmlFilePath = xmlFilePath;
            Preferences = Read() ?? new T();
        }

        public T Preferences { get; }

        /// <summary>
        /// Saves <see cref="Preferences"/> to the file, creating its folder when needed.
        /// </summary>
        public void Write()
        {
            var directory = Path.GetDirectoryName(_xmlFilePath);
            if (!string.IsNullOrEmpty(directory))
            {
                Directory.CreateDirectory(directory);
            }

            using (var stream = new FileStream(_xmlFilePath, FileMode.Create, FileAccess.Write))
            {
                new XmlSerializer(typeof(T)).Serialize(stream, Preferences);
            }
        }

        private T Read()
        {
            if (!File.Exists(_xmlFilePath))
            {
                return null;
            }

            try
            {
                using (var stream = new FileStream(_xmlFilePath, FileMode.Open, FileAccess.Read))
                {
                    return new XmlSerializer(typeof(T)).Deserialize(stream) as T;
                }
            }
            catch (InvalidOperationException)
            {
                // Not a valid preferences document.
                return null;
            }
        }
    }
}
