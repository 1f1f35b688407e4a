using System.Reflection;

[assembly: System.Reflection.AssemblyDescription("")]
[assembly: System.Reflection.AssemblyProduct("Canon EOS Series MOV Recovery")]
[assembly: System.Reflection.AssemblyTitle("Canon EOS Series MOV Recovery")]
[assembly: System.Reflection.AssemblyVersion("1.0.0.0")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Example")]
