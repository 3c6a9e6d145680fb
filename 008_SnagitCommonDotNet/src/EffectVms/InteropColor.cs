using System;
using System.Windows.Media;

namespace SnagitCommonDotNet.EffectVms
{
	/// <summary>
	/// need this to get binding to and saving to effect controllers to work
	/// <see cref="MsmoothVm"/> <see cref="MagicWandVm"/> 
	/// </summary>
	[Serializable]
	public class InteropColor
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public InteropColor() : this(0, 0, 0)
		{
		}

		/// <summary>
		/// Constructor with native color
		/// </summary>
		/// <param name="color"></param>
		public InteropColor(Color color) : this(color.R, color.G, color.B)
		{
		}

		/// <summary>
		/// Constructor with color components
		/// </summary>
		/// <param name="r">red</param>
		/// <param name="g">green</param>
		/// <param name="b">blue</param>
		public InteropColor(int r, int g, int b)
		{
			Red = r;
			Green = g;
			Blue = b;
		}

		/// <summary>
		/// create Native color from this instance
		/// </summary>
		/// <returns>new instance of Color Class with values from this instance of <see cref="InteropColor"/></returns>
		public Color ToColor()
		{
			// Alpha is always opaque. Any alpha of the Color passed to the constructor is dropped.
			return new Color {R = (byte) Red, G = (byte) Green, B = (byte) Blue, A = 255};
		}

		/// <summary>
		/// read/write <see cref="Color.R"/> value 
		/// </summary>
		public int Red { get; set; }

		/// <summary>
		/// read/write <see cref="Color.G"/> value <see cref="Green"/>
		/// </summary>
		public int Green { get; set; }

		/// <summary>
		/// read/write <see cref="Color.B"/> value <see cref="Blue"/>
		/// </summary>
		public int Blue { get; set; }
	}
}
