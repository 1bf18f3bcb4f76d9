using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Retail.Client.Tests")]
