using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("Weather Center")]
[assembly: AssemblyProduct("Weather Center")]
[assembly: AssemblyCompany("SYNONIX Software")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("ColorCombo.Tests")]
