using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Library.UI;
using Xunit;

namespace Infrastructure.Library.Tests
{
    public class ReasonView : IXSATORUserControl
    {
        public string Reason;
    }

    public class ViewerTests
    {
        [Fact]
        public void A_modal_view_blocks_until_it_is_closed_and_keeps_what_was_entered()
        {
            WorkItem root = new WorkItem();
            ViewHelper.WorkItem = CommandManagement.WorkItem = root;
            WPFWindowWorkspace windows = new WPFWindowWorkspace();
            root.Workspaces.Add(windows, "ModalWindows");
            Viewer<ReasonView> viewer = new Viewer<ReasonView>("View_ReasonUpdate", "ModalWindows");
            bool shownWhileOpen = false;
            Timer user = new Timer { Interval = 200 };
            user.Tick += delegate
            {
                user.Stop();
                shownWhileOpen = windows.SmartParts.Contains(viewer.Instance);
                viewer.Instance.Reason = "Sai đơn giá";
                viewer.Instance.CloseView();
            };
            user.Start();

            viewer.Show("Lý do");

            Assert.True(shownWhileOpen);
            Assert.Equal("Sai đơn giá", viewer.Instance.Reason);
            Assert.Empty(windows.SmartParts);
            Assert.NotSame(viewer.Instance, new Viewer<ReasonView>("View_ReasonUpdate", "ModalWindows").Instance);
        }
    }
}
