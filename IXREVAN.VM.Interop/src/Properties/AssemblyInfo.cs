using System.Runtime.CompilerServices;

// The flat entry points (Module1) are internal, as a native caller reaches them through the
// library's exports; the example program and the tests call them the same way from C#.
[assembly: InternalsVisibleTo("VmExample")]
[assembly: InternalsVisibleTo("VM.Tests")]
[assembly: InternalsVisibleTo("VMware.Tests")]
