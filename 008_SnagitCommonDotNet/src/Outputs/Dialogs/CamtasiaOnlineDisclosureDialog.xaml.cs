/*
 * Window code-behind that loads its XAML and then enables DWM management of the window through the
 * shared helper.
 */
using System.Windows;
using WPFCommonControls.Utilities;

namespace SnagitCommonDotNet.Outputs.Dialogs
{
    public partial class CamtasiaOnlineDisclosureDialog : Window
    {
        public CamtasiaOnlineDisclosureDialog()
        {
            InitializeComponent();
            DwmHelper.EnableDwmManagementOfWindow(this);
        }
    }
}
