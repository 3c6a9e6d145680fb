namespace SnagitCommonDotNet.EffectVms
{
    /// <summary>
    /// Interaction logic for ColorAdjustmentPopupContents.xaml
    /// </summary>
    public partial class ColorAdjustmentPopupContents : EffectPopupContents
    {
        /// <summary>
        /// Builds the color adjustment popup from its XAML.
        /// </summary>
        public ColorAdjustmentPopupContents()
        {
            InitializeComponent();
        }
    }
}
