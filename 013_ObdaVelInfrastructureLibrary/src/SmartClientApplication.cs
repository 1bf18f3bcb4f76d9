/*
 * Sets up the root work item of a WPF-hosted CAB shell: it registers a profile-catalog module
 * store and a workspace locator, swaps the stock module enumerator and loader for dependency-aware
 * ones, and adds action catalog and entity translator services that are created on first use.
 */
using System.Windows;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Services;
using Microsoft.Practices.CompositeUI.WPF;
using ObdaVel.Infrastructure.Library.Services;
using ObdaVel.Infrastructure.Interface.Services;

namespace ObdaVel.Infrastructure.Library
{
    public abstract class SmartClientApplication<TWorkItem, TShell> : WPFFormShellApplication<TWorkItem, TShell>
        where TWorkItem : WorkItem, new()
        where TShell: class, new()
    {
        protected SmartClientApplication()
        {

        }
        protected override void AddServices()
        {
            base.AddServices();
            RootWorkItem.Services.AddNew<ProfileCatalogModuleInfoStore, IModuleInfoStore>();
            RootWorkItem.Services.AddNew<WorkspaceLocatorService, IWorkspaceLocatorService>();
            //Remove old module services
            RootWorkItem.Services.Remove<IModuleEnumerator>();
            RootWorkItem.Services.Remove<IModuleLoaderService>();
            //Add new module services
            RootWorkItem.Services.AddNew<XmlStreamDependentModuleEnumerator , IModuleEnumerator>();
            RootWorkItem.Services.AddNew<DependentModuleLoaderService, IModuleLoaderService>();
            RootWorkItem.Services.AddOnDemand<ActionCatalogService, IActionCatalogService>();
            RootWorkItem.Services.AddOnDemand<EntityTranslatorService, IEntityTranslatorService>();
        }

    }
    /// <summary>
    /// A process-wide static WorkItem reference; nothing in this class sets it, so it stays null
    /// until assigned.
    /// </summary>
    public static class ViewHelper
    {
        public static Microsoft.Practices.CompositeUI.WorkItem WorkItem;
    }
}
