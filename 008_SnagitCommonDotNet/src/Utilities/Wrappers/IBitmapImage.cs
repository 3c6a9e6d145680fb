/*
 * Exposes a WPF BitmapImage and its BeginInit, UriSource and EndInit members through an interface.
 */
using System;
using System.Windows.Media.Imaging;

namespace SnagitCommonDotNet.Utilities.Wrappers
{
	public interface IBitmapImage
	{
		BitmapImage Image { get; }
		Uri UriSource { get; set; }

		void BeginInit();
		void EndInit();
	}
}
