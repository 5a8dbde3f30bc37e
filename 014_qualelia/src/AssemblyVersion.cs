[assembly: System.Reflection.AssemblyVersion("2.5.1.0")]
