using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using Infrastructure.Module.Tests;
using Xunit;

namespace TestShell
{
    public partial class ModuleFixture
    {
        /// <summary>
        /// The licence server stand-in the catalog points the module at.
        /// </summary>
        public static LicenceFixture Licence;

        static partial void BeforeLoad()
        {
            Licence = new LicenceFixture();
        }
    }
}

namespace Infrastructure.Module.Tests
{
    [CollectionDefinition("Shell")]
    public class ShellCollection : ICollectionFixture<ModuleFixture>
    {
    }

    /// <summary>
    /// Writes the program's ProfileCatalog.xml (this module, a licence key) pointing at a free port
    /// on 127.0.0.1 and hosts the licence server stand-in there.
    /// </summary>
    public sealed class LicenceFixture
    {
        public readonly string CatalogFile = Path.GetFullPath("ProfileCatalog.xml");
        public readonly int Port;
        readonly ServiceHost _host;

        public LicenceFixture()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            Port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            File.WriteAllText(CatalogFile, string.Format(
                "<SolutionProfile><ClientConfig Address=\"127.0.0.1\" Port=\"{0}\" /><TQSystem LicenseKey=\"TEST\" /><Modules>" +
                "<ModuleInfo AssemblyFile=\"VALDEVIK.Infrastructure.Module.dll\" /></Modules></SolutionProfile>", Port));
            _host = LicenceServer.LicenceHost.Start(CatalogFile);
        }
    }
}
