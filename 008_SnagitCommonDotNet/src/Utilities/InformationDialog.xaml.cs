/*
 * Code-behind for a WPF information dialog that shows a title string and a body string. Both
 * strings live in dependency properties that default to empty strings. The constructor builds the
 * markup content and then assigns both strings. ShowInfoDialog hands a native parent handle on to
 * ShowDialog.
 */
using System;
using System.Windows;
using SnagitCommonDotNetRes;
using System.Windows.Interop;
using WPFCommonControls;

namespace SnagitCommonDotNet.Utilities
{
    /// <summary>
    /// A generic information dialog
    /// </summary>
    public partial class InformationDialog
    {
        // ReSharper disable once MemberCanBePrivate.Global
        public static readonly DependencyProperty TitleTextProperty =
            DependencyProperty.Register("TitleText", typeof(string), typeof(InformationDialog), new PropertyMetadata(string.Empty));

        // ReSharper disable once MemberCanBePrivate.Global
        public static readonly DependencyProperty BodyTextProperty =
            DependencyProperty.Register("BodyText", typeof(string), typeof(InformationDialog), new PropertyMetadata(string.Empty));

        /// <summary>
        /// The dialog's title text
        /// </summary>
        public string TitleText
        {
            get
            {
                // Reads through the dependency property system, so the value comes back whether it
                // was set locally, by binding or by default.
                return (string)GetValue(TitleTextProperty);
            }
            set
            {
                // Writing through SetValue lets bindings on TitleTextProperty see the change.
                SetValue(TitleTextProperty, value);
            }
        }

        /// <summary>
        /// Body message; like TitleText, it stays empty until the constructor assigns it.
        /// </summary>
        public string BodyText
        {
            get { return (string)GetValue(BodyTextProperty); }
            set { SetValue(BodyTextProperty, value); }
        }


        public InformationDialog(string titleText, string bodyText)
        {
            // Runs first so the markup content exists before the text properties are set.
            InitializeComponent();

            TitleText = titleText;
            BodyText = bodyText;
        }

        /// <summary>
        /// Passes an IntPtr window handle to a ShowDialog overload and returns nothing to the
        /// caller.
        /// </summary>
        public void ShowInfoDialog(IntPtr parentHandle)
        {
            this.ShowDialog(parentHandle);
        }
    }
}
