using System.Collections.ObjectModel;
using WPFCommonControls;

namespace SnagitCommonDotNet.EffectVms
{
    /// <summary>
    /// The settings of one image effect. <see cref="DefaultEffectSettings"/> keeps one per effect
    /// type and hands out clones.
    /// </summary>
    public class EffectSettings
    {
        /// <summary>
        /// Returns a copy that can be changed without touching this one.
        /// </summary>
        public virtual EffectSettings Clone()
        {
            return (EffectSettings)MemberwiseClone();
        }
    }

    public class EffectSettingsFilter : EffectSettings
    {
    }

    public class EffectSettingsBorder : EffectSettings
    {
    }

    public class EffectSettingsShadow : EffectSettings
    {
    }

    public class EffectSettingsCaption : EffectSettings
    {
    }

    public class EffectSettingsColorReplacement : EffectSettings
    {
    }

    public class EffectSettingsScale : EffectSettings
    {
    }

    public class EffectSettingsEdge : EffectSettings
    {
        /// <summary>
        /// The sides the edge effect applies to.
        /// </summary>
        public ObservableCollection<Direction> Directions { get; set; } = new ObservableCollection<Direction>();

        public override EffectSettings Clone()
        {
            var clone = (EffectSettingsEdge)base.Clone();
            clone.Directions = Directions == null ? null : new ObservableCollection<Direction>(Directions);
            return clone;
        }
    }

    public class EffectSettingsTrim : EffectSettings
    {
    }

    public class EffectSettingsColorAdjustment : EffectSettings
    {
    }

    public class EffectSettingsRotation : EffectSettings
    {
    }

    public class EffectSettingsWatermark : EffectSettings
    {
    }

    public class EffectSettingsSpotlightMagnify : EffectSettings
    {
    }

    public class EffectSettingsPageCurl : EffectSettings
    {
    }

    public class EffectSettingsPerspectiveShear : EffectSettings
    {
    }

    public class EffectSettingsImageResolution : EffectSettings
    {
    }
}
