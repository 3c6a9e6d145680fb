using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace SnagitCommonDotNet.Converters
{
   /// <summary>
   /// This class converts visibility to boolean.
   /// </summary>
   public class VisibilityToBoolConverter : IValueConverter
   {
      /// <summary>
      /// Gets or sets the value returned when the visibility is visible.
      /// </summary>
      public bool IfVisibleValue { get; set; } = true;

      /// <summary>
      /// Gets or sets the value returned when the visibility is hidden.
      /// </summary>
      public bool IfHiddenValue { get; set; }

      /// <summary>
      /// Gets or sets the value returned when the visibility is collapsed.
      /// </summary>
      public bool IfCollapsedValue { get; set; }

      /// <summary>
      /// Converts a value. 
      /// </summary>
      /// <param name="value">The value produced by the binding source.</param>
      /// <returns>
      /// The boolean mapped to the given visibility, or <c>false</c> if the value is not a visibility.
      /// </returns>
      public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
      {
         // A null or any non-Visibility value maps to false rather than to one of the configured
         // values, so a broken binding reads as false.
         if (!(value is Visibility visibility))
         {
            return false;
          }
         switch (visibility)
         {
            case Visibility.Visible:
               return IfVisibleValue;
            case Visibility.Hidden:
               return IfHiddenValue;
            case Visibility.Collapsed:
               return IfCollapsedValue;
         }

         // Reached only for an integer cast to Visibility that matches none of the three named
         // members.
         return false;
      }

      /// <summary>
      /// Converting back is not supported.
      /// </summary>
      /// <param name="value">The value that is produced by the binding target.</param>
      public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
      {
         // One-way only; a TwoWay binding through this converter throws when the target pushes a
         // value back.
         throw new NotImplementedException();
      }
   }
}
