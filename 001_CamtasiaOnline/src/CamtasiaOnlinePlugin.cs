/*
 * Registers the Camtasia Online plugin with the host through a fixed id, a display name and an
 * embedded icon, and creates one CamtasiaOnlineOutput module for the given module id.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using ObsaDex.ExtensibilityFramework;
using ObsaDex.ExtensibilityFramework.Plugins;

namespace CamtasiaOnline
{
    public sealed class CamtasiaOnlinePlugin : ObsaDexPlugin
    {
        public override string Id => "{92B34D00-CA3F-4FA1-8394-9EA1CEC1D13B}";
        public override string Name => "Camtasia Online";
        public override Icon PluginIcon
        {
            get
            {
                // Each read of the getter loads the icon again from the embedded resource and
                // disposes the stream after the Icon is built.
                using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("CamtasiaOnline.CamtasiaOnline.ico"))
                {
                    return new Icon(stream);
                }
            }
        }

        protected override IEnumerable<IFeatureModule> CreateModules(string moduleId)
        {
            return new IFeatureModule[] {new CamtasiaOnlineOutput(this, ContextProvider, moduleId)};
        }
    }
}
