using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Shell.Tests
{
    public class UpdaterTests
    {
        /// <summary>
        /// The update check starts ERPUpdater.exe from the program folder: the shell's output holds
        /// it beside Shell.exe, with every library it loads.
        /// </summary>
        [Fact]
        public void The_updater_ships_beside_the_shell_with_its_libraries()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            Assert.True(File.Exists(Path.Combine(dir, "Shell.exe")));
            Assembly updater = Assembly.LoadFrom(Path.Combine(dir, "ERPUpdater.exe"));

            Assert.All(updater.GetReferencedAssemblies(), name => Assert.NotNull(Assembly.Load(name)));
        }
    }
}
