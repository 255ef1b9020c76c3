/*
 * Gives typed access to the embedded NA44 bitmap; each get asks the ResourceManager again and
 * casts the result to Bitmap.
 */
using System.Drawing;
using System.Resources;

namespace ColorCombo.Properties
{
	internal static class Resources
	{
		private static ResourceManager resourceMan = new ResourceManager("ColorCombo.Properties.Resources", typeof(Resources).Assembly);

		internal static Bitmap NA44
		{
			get { return (Bitmap)resourceMan.GetObject("NA44"); }
		}
	}
}
