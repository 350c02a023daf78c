using System.Reflection;

// The newest step (Version20240100Upgrade) takes its version from this assembly: 2024.01.
[assembly: AssemblyTitle("Database upgrade")]
[assembly: AssemblyVersion("2024.1.0.0")]
[assembly: AssemblyFileVersion("2024.1.0.0")]
