using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("TS06")]
[assembly: AssemblyProduct("TS06")]
[assembly: AssemblyVersion("2.0.1.0")]
[assembly: InternalsVisibleTo("TS06.Tests")]
