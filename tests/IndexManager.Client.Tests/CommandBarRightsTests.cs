using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.WinForms.Workspaces;
using ObdaVel.IndexManager.Client;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Library.UI;
using Xunit;

namespace IndexManager.Client.Tests
{
    public class CommandBarRightsTests : IClassFixture<ModuleFixture>
    {
        readonly ModuleFixture _module;

        public CommandBarRightsTests(ModuleFixture module)
        {
            _module = module;
        }

        /// <summary>
        /// The province list opened with the rights of its command. With Add/Edit rights its Thêm
        /// opens the editing window, in edit mode, in the shell's window workspace with the command
        /// bar, and Lưu there is on; with only View rights Thêm is off and no window opens.
        /// </summary>
        [Theory]
        [InlineData(Permission.BaseView | Permission.Add | Permission.Edit, true)]
        [InlineData(Permission.BaseView, false)]
        public void Add_and_save_on_the_command_bars_follow_the_rights_of_the_attached_command(Permission rights, bool enabled)
        {
            // The command bars refresh on the shell's timer, which runs while the program does.
            SystemConfig.GlobalTimer.Enabled = true;
            _module.Root.Workspaces.Add(new WPFWindowWorkspace(), "ModalWindows");
            SystemConfig.AttachCommand(new CommandInfo("Tỉnh - Thành phố", "", "Index.Provincies") { Permision = rights });
            bool? seen = null;
            int ticks = 0;
            EventHandler user = null;
            user = delegate
            {
                // Whatever modal window Thêm opened is closed, so that Thêm returns.
                Form window = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                // This handler runs before the bar's own: the bar has refreshed from the view once
                // the window has been seen on an earlier tick.
                if (window == null || ticks++ == 0) return;
                SystemConfig.GlobalTimer.Tick -= user;
                try
                {
                    CommandBar bar = window.Controls.OfType<CommandBar>().SingleOrDefault(b => b.SmartPart is View_TinhTP_Update);
                    if (bar != null) seen = Shell.Field<ToolStripButton>(bar, "button_luu").Enabled;
                }
                finally
                {
                    window.Close();
                }
            };
            SystemConfig.GlobalTimer.Tick += user;
            bool pressed;
            try
            {
                // The list opens anew, with the rights of the command.
                _module.Forget(_module.Tabs);
                pressed = Shell.Press(_module.Fire("Index.Provincies", "Tỉnh - Thành phố"), "button_them");
            }
            finally
            {
                SystemConfig.GlobalTimer.Tick -= user;
                SystemConfig.GlobalTimer.Enabled = false;
                _module.Root.Workspaces.Add(_module.Modal, "ModalWindows");
                SystemConfig.AttachCommand(new CommandInfo("", "", "") { Permision = Permission.None });
            }

            Assert.Equal(enabled, pressed);
            Assert.Equal(enabled ? true : (bool?)null, seen);
        }
    }
}
