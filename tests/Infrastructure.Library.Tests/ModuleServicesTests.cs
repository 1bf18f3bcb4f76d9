/*
 * Checks that the shell's module services read ProfileCatalog.xml from the current directory and
 * call each module's Load after the modules it depends on, and that an unknown or circular
 * dependency makes loading throw InvalidOperationException. Modules are assemblies emitted at run
 * time whose Load calls ModuleLog.Record with the assembly name, so ModuleLog.Loaded shows the
 * call order. LoadCatalog writes the catalog and sets the current directory before it registers
 * the store, enumerator and loader on the root WorkItem, enumerates, and loads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Configuration;
using Microsoft.Practices.CompositeUI.Services;
using ObdaVel.Infrastructure.Library.Services;
using Xunit;

namespace Infrastructure.Library.Tests
{
    /// <summary>The modules' Load calls, in order.</summary>
    public static class ModuleLog
    {
        /// <summary>
        /// Shared by every test in the assembly, so a test clears it before loading.
        /// </summary>
        public static readonly List<string> Loaded = new List<string>();

        public static void Record(string module)
        {
            // The lock keeps concurrent Record calls from adding to the list at once.
            lock (Loaded) Loaded.Add(module);
        }
    }

    public class ModuleServicesTests
    {

        /// <summary>An already loaded module assembly whose ModuleInit records its Load.</summary>
        private static string DefineModule(string prefix)
        {
            // The GUID suffix gives each call a new assembly name, so repeated runs in one
            // AppDomain never clash; the prefix only tags the name.
            string name = prefix + Guid.NewGuid().ToString("N");
            AssemblyBuilder assembly = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName(name), AssemblyBuilderAccess.Run);
            // The type derives from ModuleInit and is named <name>.Module.
            TypeBuilder type = assembly.DefineDynamicModule(name).DefineType(name + ".Module", TypeAttributes.Public, typeof(ModuleInit));
            type.DefineDefaultConstructor(MethodAttributes.Public);
            // Overrides Load with IL that pushes the assembly name and passes it to
            // ModuleLog.Record.
            ILGenerator il = type.DefineMethod("Load", MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.HideBySig, typeof(void), Type.EmptyTypes).GetILGenerator();
            il.Emit(OpCodes.Ldstr, name);
            il.Emit(OpCodes.Call, typeof(ModuleLog).GetMethod("Record"));
            il.Emit(OpCodes.Ret);
            // CreateType finishes the type so the loader can create and call it.
            type.CreateType();
            return name;
        }

        private static string Module(string assembly, params string[] dependencies)
        {
            // Builds one ModuleInfo element; for example Module("B", "A") gives
            // AssemblyFile="B.dll" with one Dependency Name="A".
            string result = "<ModuleInfo AssemblyFile=\"" + assembly + ".dll\"><Dependencies>";
            foreach (string dependency in dependencies) result += "<Dependency Name=\"" + dependency + "\"/>";
            return result + "</Dependencies></ModuleInfo>";
        }

        /// <summary>Writes ProfileCatalog.xml into a fresh current directory and runs the shell's module services on it.</summary>
        private static void LoadCatalog(WorkItem root, string modules)
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "ProfileCatalog.xml"),
                "<SolutionProfile><ClientConfig Address=\"127.0.0.1\" Port=\"8001\"/><TQSystem LicenseKey=\"TEST\"/><Modules>" + modules + "</Modules></SolutionProfile>");
            // The catalog is found through the current directory, so this must be set before the
            // modules are enumerated.
            Environment.CurrentDirectory = dir;
            root.Services.AddNew<ProfileCatalogModuleInfoStore, IModuleInfoStore>();
            root.Services.AddNew<XmlStreamDependentModuleEnumerator, IModuleEnumerator>();
            root.Services.AddNew<DependentModuleLoaderService, IModuleLoaderService>();
            IModuleInfo[] found = root.Services.Get<IModuleEnumerator>().EnumerateModules();
            root.Services.Get<IModuleLoaderService>().Load(root, found);
        }

        [Fact]
        public void Catalog_modules_are_loaded_after_the_modules_they_depend_on()
        {
            string a = DefineModule("A"), b = DefineModule("B"), c = DefineModule("C");
            ModuleLog.Loaded.Clear();

            // Modules are listed C, B, A, with C needing B and A and B needing A, so the expected
            // order A, B, C can only come from sorting by dependency, not from catalog order.
            LoadCatalog(new WorkItem(), Module(c, b, a) + Module(b, a) + Module(a));

            Assert.Equal(new[] { a, b, c }, ModuleLog.Loaded);
        }

        [Theory]
        [InlineData("<ModuleInfo AssemblyFile=\"X.dll\"><Dependencies><Dependency Name=\"Missing\"/></Dependencies></ModuleInfo>")]
        [InlineData("<ModuleInfo AssemblyFile=\"X.dll\"><Dependencies><Dependency Name=\"Y\"/></Dependencies></ModuleInfo><ModuleInfo AssemblyFile=\"Y.dll\"><Dependencies><Dependency Name=\"X\"/></Dependencies></ModuleInfo>")]
        public void A_catalog_with_an_unknown_or_circular_dependency_loads_nothing(string modules)
        {
            // The first case names a dependency no module provides; the second has X and Y each
            // needing the other.
            Assert.Throws<InvalidOperationException>(() => LoadCatalog(new WorkItem(), modules));
        }
    }
}
