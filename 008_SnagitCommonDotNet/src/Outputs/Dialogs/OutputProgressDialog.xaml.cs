/*
 * Modal progress window for a running output, titled and labelled with the output's name through
 * formatted resource strings. The cancel button is shown only when the output can be cancelled.
 * The bar runs indeterminate when no determinate progress is available. Closing the window
 * triggers the supplied cancel action, unless cancelling is impossible or CancelOnClose was
 * cleared first.
 */
using System;
using System.ComponentModel;
using SnagitCommonDotNet.Controls;
using SnagitCommonDotNetRes;

namespace SnagitCommonDotNet.Outputs.Dialogs
{
    public partial class OutputProgressDialog : CommonWindow
    {
        private readonly Action _cancelAction;
        private readonly bool _canCancel;

        public SharingStateViewModel SharingState { get; }
        /// <summary>
        /// Setting this to false before closing lets the window close without invoking the cancel
        /// action.
        /// </summary>
        public bool CancelOnClose { get; set; } = true;

        public OutputProgressDialog(string outputName, bool isDeterminate, bool canCancel, SharingStateViewModel sharingState, Action cancelAction)
        {
            // Assigned before InitializeComponent, so the value is already in place when the XAML
            // is loaded.
            SharingState = sharingState;
            InitializeComponent();
            _canCancel = canCancel;
            Title = string.Format(SnagitCommonDotNetRes.Resources.OutputProgressBarTitle, outputName);
            ProgressBarBody.Text = string.Format(SnagitCommonDotNetRes.Resources.OutputProgressBarBody, outputName);
            _cancelAction = cancelAction;
            CancelButton.Visibility = canCancel ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            ProgressBarControl.IsIndeterminate = !isDeterminate;
        }

        /// <summary>
        /// Nothing sets e.Cancel here, so the window always closes. The cancel action runs only
        /// when both flags are true.
        /// </summary>
        private void OnClosing(object sender, CancelEventArgs e)
        {
            // Ensure that we cancel the current export.
            if (CancelOnClose && _canCancel)
            {
                _cancelAction();
            }
        } 
    }
}
