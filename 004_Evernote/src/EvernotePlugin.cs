/*
 * Registers the Evernote plugin with the host. It supplies a fixed identifier and display name,
 * builds its icon from an embedded resource, and creates a single EvernoteOutput module for the
 * given module id, passing itself and its context provider.
 */
using System.Collections.Generic;

using ObsaDex.ExtensibilityFramework;
using ObsaDex.ExtensibilityFramework.Plugins;

using CommonManagedRes;
using System.Reflection;
using System.IO;
using System.Drawing;

namespace Evernote
{
    public sealed class EvernotePlugin : ObsaDexPlugin
    {
        public override string Id
        {
            get { return "{96A3DC28-0C3E-4CB3-95C7-F751ABC27F5D}"; }
        }

        public override string Name
        {
            get { return "Evernote"; }
        }

        public override Icon PluginIcon
        {
            get
            {
                using (
                    Stream imageStreamIcon = Assembly.GetExecutingAssembly()
                        .GetManifestResourceStream("Evernote.Evernote.ico"))
                {
                    // The Icon is built while the stream is open, and the stream is disposed when
                    // the using block ends.
                    return new Icon(imageStreamIcon);
                }
            }
        }

        protected override IEnumerable<IFeatureModule> CreateModules(string moduleId)
        {
            return new IFeatureModule[] { new EvernoteOutput(this, ContextProvider, moduleId) };
        }
    }
}
