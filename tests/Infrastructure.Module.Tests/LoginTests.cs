/*
 * Checks that building an ERP service proxy from the licence fixture's catalog file sets the
 * client configuration's address and port and the system customer code.
 */
using System.ServiceModel;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Shared;
using Xunit;

namespace Infrastructure.Module.Tests
{
    [Collection("Shell")]
    public class LoginTests
    {
        readonly LicenceFixture _licence;

        public LoginTests(ModuleFixture shell)
        {
            _licence = ModuleFixture.Licence;
        }

        [Fact]
        public void ClientConfig_reads_address_port_and_licence_key_from_the_catalog()
        {
            // The proxy is only built so that CreateProxy reads the catalog. It is aborted at
            // once, and the static Address and Port are still read after that.
            var proxy = ClientConfig<IERPService>.CreateProxy("ERPService", _licence.CatalogFile);
            ((ICommunicationObject)proxy).Abort();
            Assert.Equal("127.0.0.1", ClientConfig<IERPService>.Address);
            Assert.Equal(_licence.Port, ClientConfig<IERPService>.Port);
            Assert.Equal("TEST", SystemConfig.CustomerCode);
        }
    }
}
