/*
 * Wraps a System.Drawing private font collection, where font files are added first and the loaded
 * families are read afterward.
 */
using System;
using System.Drawing;
using System.Drawing.Text;

namespace SnagitCommonDotNet.Utilities.Wrappers
{
	public interface IPrivateFontCollectionWrapper
	{
		void AddFontFile(String filename);
		FontFamily[] Families { get; }
	}
}
