using System.Windows;

namespace SnagitCommonDotNet.Survey
{
    /// <summary>
    /// Shows the survey questions of a <see cref="SurveyWindowVm"/>.
    /// </summary>
    public partial class SurveyWindow : Window
    {
        public SurveyWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closes the window whatever state the survey is in.
        /// </summary>
        public void CloseForced()
        {
            Close();
        }
    }
}
