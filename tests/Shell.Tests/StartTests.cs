using System;
using System.IO;
using System.Linq;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Configuration;
using Microsoft.Practices.CompositeUI.Services;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Library.Services;
using Xunit;

namespace Shell.Tests
{
    /// <summary>
    /// The start path as far as it runs without WPF: the shell's module services read the shipped
    /// ProfileCatalog.xml and load its modules, which register their menus and subscriptions.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void Shipped_catalog_modules_ship_with_the_shell_and_register_their_menus_and_topics()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            WorkItem root = new WorkItem();
            // What SmartClientApplication.AddServices and ShellApplication.AfterShellCreated do.
            root.Services.AddNew<ProfileCatalogModuleInfoStore, IModuleInfoStore>();
            root.Services.AddNew<XmlStreamDependentModuleEnumerator, IModuleEnumerator>();
            root.Services.AddNew<DependentModuleLoaderService, IModuleLoaderService>();
            ViewHelper.WorkItem = ActionItem.WorkItem = CommandManagement.WorkItem = root;

            IModuleInfo[] modules = root.Services.Get<IModuleEnumerator>().EnumerateModules();
            Assert.All(modules, m => Assert.True(File.Exists(m.AssemblyFile), m.AssemblyFile + " is not in the shell's folder"));

            // ChromeLayout shows a WPF view and the warranty module makes a WPF control when it runs;
            // WPF does not run under Mono.
            string[] wpf = { "VALDEVIK.ChromeLayout.dll", "VALDEVIK.BriroRix.Client.dll" };
            root.Services.Get<IModuleLoaderService>().Load(root, modules.Where(m => !wpf.Contains(m.AssemblyFile)).ToArray());

            string[] menus = CommandManagement.RootModule.Items.Select(c => c.Text).ToArray();
            Assert.Contains("HỆ THỐNG", menus);
            Assert.True(root.EventTopics.Contains("e_sytem_Login"));
            Assert.True(root.EventTopics.Contains("SalePont.GiaBanLe"));
            Assert.True(root.EventTopics.Contains("Index.Product"));
            Assert.True(root.EventTopics.Contains("Acc.Export"));
        }
    }
}
