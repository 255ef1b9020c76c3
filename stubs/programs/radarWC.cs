// Stand-in for the radar program (radarWC.exe) that the radar link, its menu item and an
// acknowledged alert start; that program can't be had here. It prints the arguments it was
// given, one per line.
using System;

class RadarWC
{
	static void Main(string[] args)
	{
		Console.WriteLine("radarWC started with " + args.Length + " arguments:");
		foreach (string arg in args)
		{
			Console.WriteLine(arg);
		}
	}
}
