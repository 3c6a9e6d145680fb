using System.Windows;

namespace SnagitCommonDotNet.EffectVms
{
    /// <summary>
    /// Interaction logic for BorderPopupContents.xaml
    /// </summary>
    public partial class BorderPopupContents : EffectPopupContents
    {
        /// <summary>
        /// Builds the border effect popup from its XAML.
        /// </summary>
        public BorderPopupContents()
        {
            InitializeComponent();
        }
    }
}
