/*
 * Provides a XAML trigger action that puts the text form of a bound object on the clipboard when
 * its trigger fires.
 */
using Microsoft.Xaml.Behaviors;
using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace SnagitCommonDotNet.OfflineActivation.UI
{
    [ExcludeFromCodeCoverage]
    public class CopyToClipboardAction : TriggerAction<DependencyObject>
    {
        /// <summary>
        /// A dependency property, so that markup can bind the value to copy.
        /// </summary>
        public static readonly DependencyProperty ClipboardObjectProperty = DependencyProperty.Register("ClipboardObject", typeof(object), typeof(CopyToClipboardAction));

        public object ClipboardObject
        {
            get { return GetValue(ClipboardObjectProperty); }
            set { SetValue(ClipboardObjectProperty, value); }
        }

        protected override void Invoke(object parameter)
        {
            // Copies the object's ToString result, so non-string values are copied in their text
            // form.
            Clipboard.SetText(ClipboardObject?.ToString());
        }
    }
}
