using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;

namespace Infrastructure.Module.Tests
{
    /// <summary>
    /// Writes a ProfileCatalog.xml pointing at a free port on 127.0.0.1 and hosts the licence
    /// server stand-in there.
    /// </summary>
    public sealed class LicenceFixture : IDisposable
    {
        public readonly string CatalogFile = Path.Combine(Path.GetTempPath(), "ProfileCatalog." + Guid.NewGuid().ToString("N") + ".xml");
        public readonly int Port;
        readonly ServiceHost _host;

        public LicenceFixture()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            Port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            File.WriteAllText(CatalogFile, string.Format(
                "<SolutionProfile><ClientConfig Address=\"127.0.0.1\" Port=\"{0}\" /><TQSystem LicenseKey=\"TEST\" /><Modules /></SolutionProfile>", Port));
            _host = LicenceServer.LicenceHost.Start(CatalogFile);
        }

        public void Dispose()
        {
            _host.Close();
            File.Delete(CatalogFile);
        }
    }
}
