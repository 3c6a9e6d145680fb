/*
 * Starts the real plug-in class the way a host does and checks what it exposes: one output module
 * with a fixed plug-in id, a display name, an icon and its capability flags. It also checks that
 * repeated GetModules calls return the same instance. A second test builds a MEF container over
 * only the plug-in type to confirm it is exported as an enabled IFeature.
 */
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using ObsaDex.ExtensibilityFramework;
using ObsaDex.ExtensibilityFramework.Plugins.Output;
using Xunit;

namespace CamtasiaOnline.Tests
{
    public class PluginStartupTests
    {
        [Fact]
        public void Plugin_StartedAsAHostStartsIt_GivesOneOutputWithItsIdentityIconAndCapabilities()
        {
            using (var host = new FakeHost())
            {
                var plugin = new CamtasiaOnlinePlugin();
                plugin.Initialize(host.ContextProvider);

                var modules = plugin.GetModules().ToList();

                // Single fails unless exactly one module exists; IsAssignableFrom accepts any
                // subclass of the output base type.
                var output = Assert.IsAssignableFrom<ObsaDexOutput>(Assert.Single(modules));
                Assert.Equal("{92B34D00-CA3F-4FA1-8394-9EA1CEC1D13B}", output.PluginId);
                Assert.Equal("Camtasia Online", output.Name);
                // A non-zero width shows the icon was actually loaded; the icon is disposed once
                // checked.
                using (var icon = output.PluginIcon)
                {
                    Assert.NotNull(icon);
                    Assert.True(icon.Width > 0);
                }

                Assert.True(output.CanCancel);
                Assert.True(output.CanReportProgress);
                Assert.True(output.CanOutputMultiple);
                Assert.False(output.CanShowOptions);
                Assert.False(output.HasMenu);
                Assert.True(output.SupportsVideos);

                // The host asks for the modules again on every lookup; it must get the same output.
                Assert.Same(output, plugin.GetModules().Single());
            }
        }

        [Fact]
        public void Plugin_IsFoundByMefAsAFeature()
        {
            // A TypeCatalog over one type means any export found can only come from that class.
            using (var container = new CompositionContainer(new TypeCatalog(typeof(CamtasiaOnlinePlugin))))
            {
                var feature = Assert.Single(container.GetExportedValues<IFeature>());
                Assert.IsType<CamtasiaOnlinePlugin>(feature);
                Assert.True(feature.IsEnabled);
            }
        }
    }
}
