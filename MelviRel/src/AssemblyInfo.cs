using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("MelviRel.Tests")]
