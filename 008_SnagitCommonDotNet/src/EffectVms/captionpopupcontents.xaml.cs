/*
 * Code-behind for the caption effect popup, adding a bindable AllowPrompt flag to the shared popup
 * base.
 */
using System.Windows;
using System.Windows.Controls;

namespace SnagitCommonDotNet.EffectVms
{
    /// <summary>
    /// Interaction logic for CaptionPopupContents.xaml
    /// </summary>
    public partial class CaptionPopupContents : EffectPopupContents
    {
        /// <summary>
        /// Registered with a default of true, so prompting stays allowed unless a binding or setter
        /// turns it off.
        /// </summary>
        public static readonly DependencyProperty AllowPromptProperty =
            DependencyProperty.Register("AllowPrompt", typeof(bool), typeof(CaptionPopupContents), new PropertyMetadata(true));

        public CaptionPopupContents()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Goes straight through GetValue and SetValue, so XAML bindings and code read the same
        /// value.
        /// </summary>
        public bool AllowPrompt
        {
            get => (bool) GetValue(AllowPromptProperty);
            set => SetValue(AllowPromptProperty, value);
        }
    }
}
