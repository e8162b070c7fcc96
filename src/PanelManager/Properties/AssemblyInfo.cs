using System.Reflection;
using System.Runtime.CompilerServices;

// Read by Zenbeto.Assembly for the splash and the about box
[assembly: AssemblyTitle("Zenbeto Panel Manager")]
[assembly: AssemblyDescription("Reads, edits and writes the panel configuration over a serial line")]
[assembly: AssemblyCompany("Zenbeto")]
[assembly: AssemblyProduct("Panel Manager")]
[assembly: AssemblyCopyright("Copyright © Zenbeto 2026")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("PanelManager.Tests")]
