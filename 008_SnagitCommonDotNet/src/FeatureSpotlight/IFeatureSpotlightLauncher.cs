/*
 * Shows the feature spotlight, owned by the given native window handle.
 */
using System;

namespace SnagitCommonDotNet.FeatureSpotlight
{
    public interface IFeatureSpotlightLauncher
    {
        void Show(IntPtr owner);
    }
}
