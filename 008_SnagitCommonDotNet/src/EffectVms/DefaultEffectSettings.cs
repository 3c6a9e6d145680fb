/*
 * Keeps one default settings object per effect type in a static table that is built once, and
 * hands out copies on request. The static constructor fills the table before first use, and
 * FromType returns the result of Clone on the stored entry, so callers never receive the shared
 * template instance.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace SnagitCommonDotNet.EffectVms
{
    public static class DefaultEffectSettings
    {
        /// <summary>
        /// Keyed by EffectType; each entry is the template that FromType copies, and nothing
        /// outside this class can reach it.
        /// </summary>
        private static readonly Dictionary<EffectType, EffectSettings> EffectTypeToEffectSettingsMap;

        static DefaultEffectSettings()
        {
            // Add throws on a duplicate key, so each effect type may appear only once in this
            // list.
            EffectTypeToEffectSettingsMap = new Dictionary<EffectType, EffectSettings>();
            EffectTypeToEffectSettingsMap.Add(EffectType.EffectNone, new EffectSettings());
            EffectTypeToEffectSettingsMap.Add(EffectType.EffectFilter, new EffectSettingsFilter());
            EffectTypeToEffectSettingsMap.Add(EffectType.EffectBorder, new EffectSettingsBorder());
            EffectTypeToEffectSettingsMap.Add(EffectType.EffectShadow, new EffectSettingsShadow());
            EffectTypeToEffectSettingsMap.Add(EffectType.EffectCaption, new EffectSettingsCaption());
            EffectTypeToEffectSettingsMap.Add(EffectType.EffectColorReplacement, new EffectSettingsColorReplacement());
            EffectTypeToEffectSettingsMap.Add(EffectType.EffectScale, new EffectSettingsScale());
            // The edge effect is the only entry given a non-default value here: its directions
            // start as Down and Right.
            EffectTypeToEffectSettingsMap.Add(EffectType.EffectEdge, new EffectSettingsEdge{Directions=new ObservableCollection<WPFCommonControls.Direction>{WPFCommonControls.Direction.Down, WPFCommonControls.Direction.Right}});
            EffectTypeToEffectSettingsMap.Add(EffectType.EffectTrim, new EffectSettingsTrim());
            EffectTypeToEffectSettingsMap.Add(EffectType.EffectColorAdjustment, new EffectSettingsColorAdjustment());
            EffectTypeToEffectSettingsMap.Add(EffectType.EffectRotation, new EffectSettingsRotation());
            EffectTypeToEffectSettingsMap.Add(EffectType.EffectWatermark, new EffectSettingsWatermark());
            EffectTypeToEffectSettingsMap.Add(EffectType.EffectSpotlightMagnify, new EffectSettingsSpotlightMagnify());
            EffectTypeToEffectSettingsMap.Add(EffectType.EffectPageCurl, new EffectSettingsPageCurl());
            EffectTypeToEffectSettingsMap.Add(EffectType.EffectPerspectiveShear, new EffectSettingsPerspectiveShear());
            EffectTypeToEffectSettingsMap.Add(EffectType.EffectImageResolution, new EffectSettingsImageResolution());
        }

        public static EffectSettings FromType(EffectType effectType)
        {
            // The indexer throws KeyNotFoundException for any EffectType that was not added above.
            return EffectTypeToEffectSettingsMap[effectType].Clone();
        }
    }
}
