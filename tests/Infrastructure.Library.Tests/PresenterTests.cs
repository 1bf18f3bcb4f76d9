/*
 * Checks that OnCloseView on a presenter removes its view from the workspace it is shown in. A
 * WorkspaceLocatorService is registered on the root WorkItem, and the presenter is created through
 * the root's Items before its View is set.
 */
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.WinForms;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Interface.Services;
using ObdaVel.Infrastructure.Library.Services;
using Xunit;

namespace Infrastructure.Library.Tests
{
    /// <summary>
    /// An empty concrete subclass, so the generic presenter can be created in the test.
    /// </summary>
    public class ScreenPresenter : Presenter<object>
    {
    }

    public class PresenterTests
    {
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
