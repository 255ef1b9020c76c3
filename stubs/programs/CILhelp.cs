// Stand-in for the help program (help\CILhelp.exe) that the Help button starts; that program
// can't be had here. It only says that it ran.
using System;

class CILhelp
{
	static void Main()
	{
		Console.WriteLine("CILhelp started: the help pages would open here.");
	}
}
