using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.WinForms;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Interface.Services;
using ObdaVel.Infrastructure.Library.Services;
using Xunit;

namespace Infrastructure.Library.Tests
{
    public class LayoutPresenter : Presenter<object>
    {
        public string Topic, Text;

        [EventSubscription("StatusUpdate", ThreadOption.UserInterface)]
        public void StatusUpdateHandler(object sender, EventArgs<string> e)
        {
            Topic = "StatusUpdate";
            Text = e.Data;
        }

        [EventSubscription("ShowNotify", ThreadOption.UserInterface)]
        public void ShowNotifyHandler(object sender, EventArgs<string> e)
        {
            Topic = "ShowNotify";
            Text = e.Data;
        }
    }

    public class ScreenPresenter : Presenter<object>
    {
    }

    public class ModuleController : WorkItemController
    {
        public static bool Notify;

        public override void Run()
        {
            ScreenPresenter screen = WorkItem.Items.AddNew<ScreenPresenter>();
            if (Notify) screen.ShowNotify("Có đơn hàng mới");
            else screen.ShowStatus("Đang tải dữ liệu");
        }
    }

    public class PresenterTests
    {
        [Theory]
        [InlineData(false, "StatusUpdate", "Đang tải dữ liệu")]
        [InlineData(true, "ShowNotify", "Có đơn hàng mới")]
        public void Text_a_module_presenter_sends_reaches_the_layout_subscription(bool notify, string topic, string text)
        {
            WorkItem root = new WorkItem();
            LayoutPresenter layout = root.Items.AddNew<LayoutPresenter>();
            ModuleController.Notify = notify;

            ControlledWorkItem<ModuleController> module = root.WorkItems.AddNew<ControlledWorkItem<ModuleController>>();
            module.Controller.Run();

            Assert.Same(module, module.Controller.WorkItem);
            Assert.Equal(topic, layout.Topic);
            Assert.Equal(text, layout.Text);
        }

        [Fact]
        public void Closing_through_the_presenter_removes_the_view_from_its_workspace()
        {
            WorkItem root = new WorkItem();
            root.Services.AddNew<WorkspaceLocatorService, IWorkspaceLocatorService>();
            DeckWorkspace workspace = new DeckWorkspace();
            root.Workspaces.Add(workspace, "TabWorkspace");
            UserControl view = new UserControl();
            workspace.Show(view);
            ScreenPresenter presenter = root.Items.AddNew<ScreenPresenter>();
            presenter.View = view;

            presenter.OnCloseView();

            Assert.Empty(workspace.SmartParts);
        }
    }
}
