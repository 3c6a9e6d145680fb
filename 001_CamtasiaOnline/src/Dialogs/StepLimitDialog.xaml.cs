/*
 * Modal warning shown when a step capture exceeds the server's step limit; its body text is filled
 * with the service name and that limit.
 */
using PluginCommon.UI;
using System.Windows;

namespace CamtasiaOnline.Dialogs
{
    /// <summary>
    /// Interaction logic for StepLimitDialog.xaml
    /// </summary>
    internal sealed partial class StepLimitDialog : Window
    {
        public StepLimitDialog(int stepLimit)
        {
            InitializeComponent();
            WPFCommonControls.Utilities.DwmHelper.EnableDwmManagementOfWindow(this);
            BodyTextBlock.Text = string.Format(CommonManagedRes.PluginResources.CamtasiaOnline_StepLimitBody, "Camtasia Online", stepLimit);
        }
    }
}
