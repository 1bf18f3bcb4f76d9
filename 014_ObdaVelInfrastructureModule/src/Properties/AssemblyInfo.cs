using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Infrastructure.Module.Tests")]
