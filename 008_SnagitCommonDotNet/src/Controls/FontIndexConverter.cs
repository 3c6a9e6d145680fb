/*
 * Converts between a font name and its index in the supplied ItemCollection, using -1 for no
 * selection in both directions; with items Arial and Calibri, "Calibri" maps to 1 and 1 maps back
 * to "Calibri".
 */
using System;
using System.Globalization;
using System.Windows.Controls;
using System.Windows.Data;


namespace SnagitCommonDotNet.Controls
{
   public class FontIndexConverter : IValueConverter
   {
      private readonly ItemCollection _collection;

      public FontIndexConverter(ItemCollection collection)
      {
         _collection = collection;
      }

      public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
      {
         // Null and empty strings map to -1, the same value IndexOf returns for a name not in the
         // collection.
         if ((value == null) ||
             ((string)value == string.Empty))
         {
            return -1;
         }
         
         var input = (string)value;
         var index = _collection.IndexOf(input);
         return index;
      }

      public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
      {
         var input = (int)value;

         // -1 maps back to an empty string, mirroring how Convert treats empty input.
         if (input == -1)
         {
            return string.Empty;
         }

         var output = _collection[input];
         return output;
      }
   }
}
