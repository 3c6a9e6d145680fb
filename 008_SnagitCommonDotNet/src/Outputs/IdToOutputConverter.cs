/*
 * Lets WPF bindings show an output id string as its OutputViewModel, found through the container's
 * IOutputManager, and turn a chosen view model back into its id.
 */
using System;
using System.Globalization;
using System.Windows.Data;

using static ObsaDex.DependencyInjection.Dependency;

namespace SnagitCommonDotNet.Outputs
{
	[ValueConversion(typeof(string), typeof(OutputViewModel))]
	public class IdToOutputConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			var id = (string)value;
			// The manager is resolved again on every conversion.
			return DependencyContainer.Resolve<IOutputManager>().GetOutputVmById(id);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			var output = (OutputViewModel)value;
			// The object cast makes this a plain reference check; a null selection becomes
			// OutputViewModel.None's id.
			if ((object)output == null)
			{
				return OutputViewModel.None.OutputId;
			}
			return output.OutputId;
		}
	}
}
