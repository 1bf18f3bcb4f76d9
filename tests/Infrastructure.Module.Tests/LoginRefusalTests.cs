using System;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Shared.Services;
using Xunit;

namespace Infrastructure.Module.Tests
{
    [Collection("Shell")]
    public class LoginRefusalTests
    {
        readonly ModuleFixture _shell;

        public LoginRefusalTests(ModuleFixture shell)
        {
            _shell = shell;
        }

        static void WaitFor(Func<bool> done)
        {
            var until = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// The licence server stand-in, hosted by the test, keeping the user name a login brings.
        /// </summary>
        [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, UseSynchronizationContext = false)]
        class RecordingLicence : LicenceServer.LicenceService, IERPService
        {
            public string UserName;

            public new WCFALCInfo Login(string CusmerCode, string username, string password, int centerId, short SubBranchId, string[] MACS, string ProductName, string ProductVersion, string Address, int Port, string Key, bool IsDemo)
            {
                UserName = username;
                return base.Login(CusmerCode, username, password, centerId, SubBranchId, MACS, ProductName, ProductVersion, Address, Port, Key, IsDemo);
            }
        }

        /// <summary>
        /// The login screen as the program opens it, against the licence server stand-in: the
        /// user signs in, the server (which lists no centre) gets the typed user name and refuses, the
        /// refusal shows under the fields and no user is signed in.
        /// </summary>
        [Fact]
        public void A_refused_sign_in_shows_the_refusal_on_the_login_screen()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            var address = string.Format("http://127.0.0.1:{0}/ERPService", ((IPEndPoint)l.LocalEndpoint).Port);
            l.Stop();
            var licence = new RecordingLicence();
            var host = new ServiceHost(licence);
            host.AddServiceEndpoint(typeof(IERPService), new BasicHttpBinding(), address);
            host.Open();
            var client = WCFManager.Clients[typeof(IERPService)];
            var channel = (ICommunicationObject)new ChannelFactory<IERPService>(new BasicHttpBinding(), address).CreateChannel();
            WCFManager.Clients[typeof(IERPService)] = channel;
            try
            {
                var view = Assert.IsType<View_Login>(_shell.Fire("e_sytem_Login", _shell.Modal, ""));
                // The third refusal in a row shows a message box and closes the program.
                View_Login.Count = 0;
                using (var window = new Form())
                {
                    window.Controls.Add(view);
                    window.Show();
                    // Loading asks the licence server for its companies and shifts, then clears the fields.
                    WaitFor(() => Shell.Field<ComboBox>(view, "comboBox_Center").DataSource != null);
                    Assert.Empty((System.Collections.IEnumerable)Shell.Field<ComboBox>(view, "comboBox_Center").DataSource);
                    Shell.Field<TextBox>(view, "textBox_username").Text = "admin";
                    Shell.Field<TextBox>(view, "textBox_password").Text = "123456";
                    Shell.Field<Button>(view, "button_Login").PerformClick();
                    var status = Shell.Field<Label>(view, "label_errorStatus");
                    WaitFor(() => status.Text != "");

                    Assert.Equal("Yêu cầu bị từ chối.", status.Text);
                    Assert.Equal(0, SystemConfig.UserLoginId);
                }
            }
            finally
            {
                WCFManager.Clients[typeof(IERPService)] = client;
                channel.Abort();
                host.Close();
            }
            Assert.Equal("admin", licence.UserName);
        }
    }
}
