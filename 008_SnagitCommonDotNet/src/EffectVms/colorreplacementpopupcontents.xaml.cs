/*
 * Code-behind for the color replacement popup, plus a one-way converter that turns a
 * ColorReplacementMode into its localized label.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace SnagitCommonDotNet.EffectVms
{
    /// <summary>
    /// Interaction logic for ColorReplacementPopupContents.xaml
    /// </summary>
    public partial class ColorReplacementPopupContents : EffectPopupContents
    {
        public ColorReplacementPopupContents()
        {
            InitializeComponent();
        }
    }

    class ColorReplacementStringConverter : IValueConverter
    {
        #region Methods

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The unboxing cast throws if the bound value is not a ColorReplacementMode, including
            // when it is null.
            ColorReplacementMode colorReplacementMode = (ColorReplacementMode)value;

            switch (colorReplacementMode)
            {
                case ColorReplacementMode.Replace:
                    return SnagitCommonDotNetRes.Resources.ReplaceText;
                case ColorReplacementMode.Swap:
                    return SnagitCommonDotNetRes.Resources.SwapText;
                // Any mode other than Replace or Swap yields null, which shows as empty text.
                default:
                    return null;
            }
        }

        /// <summary>
        /// The converter works one way only, so a two-way binding through it throws when the target
        /// writes back.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion // Methods
    }
}
