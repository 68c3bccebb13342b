using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("RingWorld")]
[assembly: InternalsVisibleTo("RingWorld.Tests")]
