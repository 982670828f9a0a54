using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("EvvaTra")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("")]
[assembly: AssemblyProduct("EvvaTra")]
[assembly: AssemblyCopyright("Copyright ©  2011")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

[assembly: ComVisible(false)]

[assembly: Guid("cb4caa88-a4c7-4cbb-9e72-166017c19560")]

[assembly: AssemblyVersion("28.5.1.0")]
[assembly: AssemblyFileVersion("28.5.1.0")]

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("EvvaTra.Tests")]
