using System.Windows.Controls;

namespace SnagitCommonDotNet.EffectVms
{
    /// <summary>
    /// Base of the effect popups: the content shown when an effect's settings are opened.
    /// </summary>
    public class EffectPopupContents : UserControl
    {
    }
}
