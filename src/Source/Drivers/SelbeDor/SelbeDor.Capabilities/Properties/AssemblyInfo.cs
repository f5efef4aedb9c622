using System.Reflection;
using System.Runtime.CompilerServices;
using NationalInstruments.Internal;

[assembly: AssemblyVersion(NIAssemblyInfo.Version)]
[assembly: AssemblyFileVersion(NIAssemblyInfo.FileVersion)]
[assembly: AssemblyInformationalVersion(NIAssemblyInfo.ReadableFileVersion)]
[assembly: InternalsVisibleTo("SelbeDor.Capabilities.Tests")]
[assembly: InternalsVisibleTo("SelbeDor.Capabilities.Example")]
