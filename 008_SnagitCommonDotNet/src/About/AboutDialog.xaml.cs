using System.Windows;
using WPFCommonControls.Utilities;

namespace SnagitCommonDotNet.About
{
    /// <summary>
    /// Interaction logic for AboutDialog.xaml
    /// </summary>
    public partial class AboutDialog : Window
    {
        /// <summary>
        /// The window content is defined in the XAML; the constructor also hands the frame over to
        /// desktop window management.
        /// </summary>
        public AboutDialog()
        {
            InitializeComponent();

            // SA-88650 Fix window frame drawn "wrong" after the computer is unlocked.
            DwmHelper.EnableDwmManagementOfWindow(this);
        }
    }
}
