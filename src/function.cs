using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;

namespace ColorCombo
{
	/// <summary>
	/// Helpers for the files beside the program: pictures and the programs it runs.
	/// </summary>
	internal static class function
	{
		/// <summary>
		/// The picture `name` in `folder`, with ".png" added to a name without an extension.
		/// </summary>
		public static Image imgCode(String folder, String name)
		{
			if (Path.GetExtension(name).Length == 0) { name += ".png"; }
			return Image.FromFile(Local(folder + name));
		}

		/// <summary>
		/// Runs the program at `path` with the arguments and returns what it prints.
		/// </summary>
		public static String ExecCmd(String path, String[] args)
		{
			ProcessStartInfo info = new ProcessStartInfo(Local(path), String.Join(" ", args));
			info.UseShellExecute = false;
			info.RedirectStandardOutput = true;
			info.CreateNoWindow = true;
			using (Process process = Process.Start(info))
			{
				String output = process.StandardOutput.ReadToEnd();
				process.WaitForExit();
				return output;
			}
		}

		/// <summary>
		/// A path as given, or under the program's folder when it is relative; written with '/',
		/// which Windows and Mono's GDI+ both read.
		/// </summary>
		private static String Local(String path)
		{
			String dir = Path.GetDirectoryName(typeof(function).Assembly.Location);
			return Path.Combine(dir, path.Replace('\\', '/'));
		}
	}
}
