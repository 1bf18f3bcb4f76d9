using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using ObdaVel.Accounting.Client;
using ObdaVel.Infrastructure.Interface.Services;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Library.Services;
using ObdaVel.Infrastructure.Library.UI;
using Xunit;

namespace Accounting.Client.Tests
{
    public class ReasonJobTests
    {
        /// <summary>
        /// Editing or deleting a voucher asks for a reason in a modal window: an empty reason keeps
        /// the window open; "Đồng ý" closes it with the reason, "Hủy" closes it with none.
        /// </summary>
        [Theory]
        [InlineData(true, "Sai đơn giá")]
        [InlineData(false, null)]
        public void The_reason_window_hands_back_what_was_confirmed(bool confirm, string reason)
        {
            WorkItem root = new WorkItem();
            root.Services.AddNew<WorkspaceLocatorService, IWorkspaceLocatorService>();
            ViewHelper.WorkItem = CommandManagement.WorkItem = root;
            WPFWindowWorkspace windows = new WPFWindowWorkspace();
            root.Workspaces.Add(windows, "ModalWindows");
            var viewer = new Viewer<View_ReasonUpdate>("View_ReasonUpdate", "ModalWindows") { ShowCommandBar = false };
            bool keptOpenWhenEmpty = false, closed = false;
            Timer user = new Timer { Interval = 200 };
            user.Tick += delegate
            {
                user.Stop();
                try
                {
                    Shell.Click(viewer.Instance, "button_DongY");
                    keptOpenWhenEmpty = windows.SmartParts.Contains(viewer.Instance);
                    Shell.Field<TextBox>(viewer.Instance, "textBox_LyDo").Text = " Sai đơn giá ";
                    Shell.Click(viewer.Instance, confirm ? "button_DongY" : "button_Huy");
                    closed = !windows.SmartParts.Contains(viewer.Instance);
                }
                finally
                {
                    // A window the buttons left open is closed here, so that Show returns and the test fails.
                    if (windows.SmartParts.Contains(viewer.Instance)) windows.Close(viewer.Instance);
                }
            };
            user.Start();

            viewer.Show("Lý do");

            Assert.True(keptOpenWhenEmpty);
            Assert.Equal(reason, viewer.Instance.Reason);
            Assert.True(closed);
        }
    }
}
