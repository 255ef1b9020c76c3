/*
 * Declares user32's DestroyIcon, which frees a native icon handle and returns false when it fails.
 */
using System;
using System.Runtime.InteropServices;

namespace ColorCombo
{
	internal static class SafeNativeMethods
	{
		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		public static extern bool DestroyIcon(IntPtr handle);
	}
}
