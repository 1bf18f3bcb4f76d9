using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using Infrastructure.Module.Tests;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Shared.Services;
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

    /// <summary>
    /// The licence server stand-in, keeping the user name a login brings and the title a feedback
    /// brings.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, UseSynchronizationContext = false)]
    public class RecordingLicence : LicenceServer.LicenceService, IERPService
    {
        public string UserName;
        public string FeedbackTitle;

        public new WCFALCInfo Login(string CusmerCode, string username, string password, int centerId, short SubBranchId, string[] MACS, string ProductName, string ProductVersion, string Address, int Port, string Key, bool IsDemo)
        {
            UserName = username;
            return base.Login(CusmerCode, username, password, centerId, SubBranchId, MACS, ProductName, ProductVersion, Address, Port, Key, IsDemo);
        }

        public new void SenFeedback(string CusmerCode, string Username, string title, string body, string logFile)
        {
            FeedbackTitle = title;
        }
    }

    /// <summary>
    /// Hosts a recording licence server on a free port of 127.0.0.1 and points the program's
    /// licence client at it until disposed. It dispatches off the test thread's synchronization
    /// context, so a call the test thread waits for cannot wait on its own message queue.
    /// </summary>
    public sealed class OwnLicence : IDisposable
    {
        public readonly RecordingLicence Received = new RecordingLicence();
        readonly ServiceHost _host;
        readonly ICommunicationObject _client;
        readonly ICommunicationObject _channel;

        public OwnLicence()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            var address = string.Format("http://127.0.0.1:{0}/ERPService", ((IPEndPoint)l.LocalEndpoint).Port);
            l.Stop();
            _host = new ServiceHost(Received);
            _host.AddServiceEndpoint(typeof(IERPService), new BasicHttpBinding(), address);
            _host.Open();
            _client = WCFManager.Clients[typeof(IERPService)];
            _channel = (ICommunicationObject)new ChannelFactory<IERPService>(new BasicHttpBinding(), address).CreateChannel();
            WCFManager.Clients[typeof(IERPService)] = _channel;
        }

        public void Dispose()
        {
            WCFManager.Clients[typeof(IERPService)] = _client;
            _channel.Abort();
            _host.Close();
        }
    }
}
