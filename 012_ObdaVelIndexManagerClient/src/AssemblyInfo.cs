using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("IndexManager.Client.Tests")]
