using System;
using System.Threading;
using System.Windows.Forms;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module;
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
        /// The login screen as the program opens it, against the licence server stand-in: the
        /// user signs in, the server (which lists no centre) gets the typed user name and refuses, the
        /// refusal shows under the fields and no user is signed in.
        /// </summary>
        [Fact]
        public void A_refused_sign_in_shows_the_refusal_on_the_login_screen()
        {
            using (var licence = new OwnLicence())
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
                Assert.Equal("admin", licence.Received.UserName);
            }
        }
    }
}
