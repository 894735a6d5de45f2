using System.Reflection;

// The build writes no assembly attributes of its own (GenerateAssemblyInfo is off): the module
// name that lanroVio.Licence looks up in toolSysLicencja comes from AssemblyProduct, and
// CommonInfo.AppVersion, shown in the title and in F_About, from AssemblyVersion.
[assembly: AssemblyTitle("P88_FK")]
[assembly: AssemblyProduct("P88-FK")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
