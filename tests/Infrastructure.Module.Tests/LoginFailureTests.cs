/*
 * Opens the login view through the shell fixture while OwnLicence serves a reachable licence
 * server, then swaps WCFManager's IERPService client for a channel to a closed port and clicks
 * login. A WinForms timer counts and closes each new MessageBoxForm. The test pumps messages until
 * an error is seen and no action item runs, then for two more seconds, and expects exactly one
 * error and SystemConfig.UserLoginId left at 0.
 */
using System;
using System.Linq;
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
    /// <summary>
    /// Joins the Shell collection, so its ModuleFixture is built once and shared.
    /// </summary>
    [Collection("Shell")]
    public class LoginFailureTests
    {
        readonly ModuleFixture _shell;

        public LoginFailureTests(ModuleFixture shell)
        {
            _shell = shell;
        }

        /// <summary>
        /// The login screen loads against the licence server stand-in; then the server can no longer
        /// be reached and the user signs in: the failed call shows its one error, and no further
        /// error follows it.
        /// </summary>
        [Fact]
        public void A_sign_in_to_an_unreachable_server_shows_one_error()
        {
            using (var licence = new OwnLicence())
            {
                var view = Assert.IsType<View_Login>(_shell.Fire("e_sytem_Login", _shell.Modal, ""));
                View_Login.Count = 0;
                using (var window = new Form())
                {
                    window.Controls.Add(view);
                    window.Show();
                    var centers = Shell.Field<ComboBox>(view, "comboBox_Center");
                    // Pumps messages for up to 20 seconds (400 × 50 ms) until the center list is
                    // bound, which shows the screen has loaded against the reachable server.
                    for (int i = 0; i < 400 && centers.DataSource == null; i++)
                    {
                        Application.DoEvents();
                        Thread.Sleep(50);
                    }
                    Shell.Field<TextBox>(view, "textBox_username").Text = "admin";
                    Shell.Field<TextBox>(view, "textBox_password").Text = "123456";

                    // Port 0 picks a free port, and Stop releases it so nothing listens there;
                    // calls to this address fail to connect.
                    var l = new TcpListener(IPAddress.Loopback, 0);
                    l.Start();
                    var closed = string.Format("http://127.0.0.1:{0}/ERPService", ((IPEndPoint)l.LocalEndpoint).Port);
                    l.Stop();
                    // The working client is kept so the finally block can put it back whatever the
                    // outcome.
                    var reachable = WCFManager.Clients[typeof(IERPService)];
                    var unreachable = (ICommunicationObject)new ChannelFactory<IERPService>(new BasicHttpBinding(), closed).CreateChannel();
                    WCFManager.Clients[typeof(IERPService)] = unreachable;
                    int errors = 0;
                    try
                    {
                        using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
                        {
                            Form closing = null;
                            timer.Tick += delegate
                            {
                                var box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "MessageBoxForm");
                                // Skipping the box already being closed means one box counts once,
                                // even across several ticks.
                                if (box == null || box == closing) return;
                                errors++;
                                closing = box;
                                // BeginInvoke posts Close to the box's thread instead of closing
                                // it inside the tick.
                                box.BeginInvoke(new Action(box.Close));
                            };
                            timer.Start();
                            Shell.Field<Button>(view, "button_Login").PerformClick();
                            // The work ends, then its last step runs on the UI thread; an error there
                            // shows a box of its own.
                            for (int i = 0; i < 400 && (errors == 0 || ((IXSATORUserControl)view).ActionItemRuning > 0); i++)
                            {
                                Application.DoEvents();
                                Thread.Sleep(50);
                            }
                            // Two more seconds of pumping give a second error box time to appear
                            // and be counted before the asserts.
                            for (int i = 0; i < 40; i++)
                            {
                                Application.DoEvents();
                                Thread.Sleep(50);
                            }
                        }
                    }
                    finally
                    {
                        // Puts back the OwnLicence channel before the unreachable one is aborted
                        // and before OwnLicence's own Dispose runs.
                        WCFManager.Clients[typeof(IERPService)] = reachable;
                        unreachable.Abort();
                    }

                    Assert.Equal(1, errors);
                    // A failed sign-in leaves no user logged in.
                    Assert.Equal(0, SystemConfig.UserLoginId);
                }
            }
        }
    }
}
