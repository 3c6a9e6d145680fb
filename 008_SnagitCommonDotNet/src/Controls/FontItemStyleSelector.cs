/*
 * Chooses HeaderStyle for FontHeaderViewModel items and ItemStyle for every other item, so header
 * entries are styled apart from the rest.
 */
using System.Windows;
using System.Windows.Controls;


namespace SnagitCommonDotNet.Controls
{
   internal sealed class FontItemStyleSelector : StyleSelector
   {
      public Style HeaderStyle { get; set; }

      public Style ItemStyle { get; set; }

      public override Style SelectStyle(object item, DependencyObject container)
      {
         if (item is FontHeaderViewModel)
         {
            return HeaderStyle;
         }

         return ItemStyle;
      }
   }
}
