/*
 * Holds a fixed header caption and a visibility flag that starts true, with changes to IsVisible
 * going through the base class's SetProperty.
 */
using WPFCommonViewModel.ViewModel;


namespace SnagitCommonDotNet.Controls
{
   internal sealed class FontHeaderViewModel : ViewModelBase
   {
      private bool _isVisible = true;

      public FontHeaderViewModel(string headerText)
      {
         HeaderText = headerText;
      }
      
      public string HeaderText { get; }

      public bool IsVisible
      {
         get => _isVisible;
         set => SetProperty(ref _isVisible, value);
      }
   }
}
