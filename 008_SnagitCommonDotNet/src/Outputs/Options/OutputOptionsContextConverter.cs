/*
 * One-way binding converter that picks the data context for an output's options view. It returns
 * the output's options view model when there is one, otherwise the output itself, and null for
 * anything that is not an OutputViewModel.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using WPFCommonViewModel.ViewModel;

namespace SnagitCommonDotNet.Outputs.Options
{
    [ValueConversion(typeof(OutputViewModel), typeof(ViewModelBase))]
    internal class OutputOptionsContextConverter : IValueConverter
    {       
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is OutputViewModel output)
            {
                // The cast to object lets the two differently typed operands share one ??
                // expression. Outputs with null Options, such as plugin outputs, become their own
                // context.
                return output.Options ?? (object) output;
            }

            // No output was given; the view will be empty in that case.
            return null;  
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Converting back throws, so this converter only works on one-way bindings.
            throw new NotImplementedException();
        }
    }
}
