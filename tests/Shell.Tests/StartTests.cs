using System.IO;
using System.Linq;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Configuration;
using Microsoft.Practices.CompositeUI.Services;
using ObdaVel.Infrastructure.Library;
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
            WorkItem root = new ModuleFixture().Root;

            IModuleInfo[] modules = root.Services.Get<IModuleEnumerator>().EnumerateModules();
            Assert.All(modules, m => Assert.True(File.Exists(m.AssemblyFile), m.AssemblyFile + " is not in the shell's folder"));

            string[] menus = CommandManagement.RootModule.Items.Select(c => c.Text).ToArray();
            Assert.Contains("HỆ THỐNG", menus);
            Assert.True(root.EventTopics.Contains("e_sytem_Login"));
            Assert.True(root.EventTopics.Contains("SalePont.GiaBanLe"));
            Assert.True(root.EventTopics.Contains("Index.Product"));
            Assert.True(root.EventTopics.Contains("Acc.Export"));
        }
    }
}
