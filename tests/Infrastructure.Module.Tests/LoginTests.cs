using System;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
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

        class LoginView : IView_Login
        {
            public LoginState? Result;
            public void Show_Login(LoginState result) { Result = result; }
        }

        [Fact]
        public void ClientConfig_reads_address_port_and_licence_key_from_the_catalog()
        {
            var proxy = ClientConfig<IERPService>.CreateProxy("ERPService", _licence.CatalogFile);
            ((ICommunicationObject)proxy).Abort();
            Assert.Equal("127.0.0.1", ClientConfig<IERPService>.Address);
            Assert.Equal(_licence.Port, ClientConfig<IERPService>.Port);
            Assert.Equal("TEST", SystemConfig.CustomerCode);
        }

        [Fact]
        public void Login_is_refused_by_the_licence_server_and_the_refusal_reaches_the_view()
        {
            Assert.Empty(ERPClient.Proxy.GetCenterList(SystemConfig.CustomerCode, false));

            var view = new LoginView();
            var presenter = new View_LoginPresenter { View = view };
            presenter.Get_Login("admin", "123456", false, null, null, "vi", false);
            var until = DateTime.Now.AddSeconds(20);
            while (view.Result == null && DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }

            Assert.NotNull(view.Result);
            Assert.NotEqual(LoginState.dnOK, view.Result.Value);
            Assert.Equal(0, SystemConfig.UserLoginId);
        }
    }
}
