using System.Reflection;

[assembly: AssemblyVersion("5.0.0.1")]
