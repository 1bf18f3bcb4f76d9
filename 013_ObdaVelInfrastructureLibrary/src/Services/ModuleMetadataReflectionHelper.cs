using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;

namespace ObdaVel.Infrastructure.Library.Services
{
    /// <summary>
    /// Helper that reads metadata about modules by reflecting on assemblies.
    /// </summary>
    public static class ModuleMetadataReflectionHelper
    {
        /// <summary>
        /// Looks on the assembly for the <see cref="ModuleAttribute"/> attribute, 
        /// which denotes a module. If found, grabs the <see cref="ModuleAttribute.Name"/>
        /// and returns it.
        /// </summary>
        public static string GetModuleName(string assemblyFilename)
        {
            // Any failure in resolving or loading the file gives null. A missing or bad file
            // therefore looks the same to callers as an assembly without a module attribute.
            try
            {
                // A relative name is resolved against the current working directory.
                // GetModuleDependencies resolves against Application.StartupPath instead, so the
                // two can load different files for the same name.
                string fullPath = System.IO.Path.GetFullPath(assemblyFilename);
                Assembly assm = Assembly.LoadFile(fullPath);

                return ModuleMetadataReflectionHelper.GetModuleName(assm);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Looks on the assembly for the <see cref="ModuleAttribute"/> attribute, 
        /// which denotes a module. If found, grabs the <see cref="ModuleAttribute.Name"/>
        /// and returns it.
        /// </summary>
        public static string GetModuleName(Assembly assm)
        {
            // Only the first ModuleAttribute found is used. Inherited attributes are not searched.
            foreach (ModuleAttribute ma in
                assm.GetCustomAttributes(typeof(ModuleAttribute), false))
            {
                return ma.Name;
            }
            
            return null;
        }

        /// <summary>
        /// Instantiates an assembly and checks the assembly
        /// for the <see cref="ModuleDependencyAttribute"/> 
        /// attribute which denotes dependent modules. If found, 
        /// grabs the <see cref="ModuleDependencyAttribute.Name"/> and 
        /// returns it.
        /// </summary>
        /// <param name="assemblyFilename"></param>
        /// <returns>A list of module names this module depends on</returns>
        public static IList<string> GetModuleDependencies(string assemblyFilename)
        {
            try
            {
                // The file name is joined to the startup folder as is. A rooted name here gives a
                // malformed path, which lands in the catch.
                var fullPath = Application.StartupPath + @"\" + assemblyFilename;
                var assm = Assembly.LoadFile(fullPath);

                return ModuleMetadataReflectionHelper.GetModuleDependencies(assm);
            }
            catch
            {
                // A load failure returns an empty list rather than null. Callers then treat the
                // module as having no dependencies.
                return new List<string>();
            }
        }
        /// <summary>
        /// Checks the assembly
        /// for the <see cref="ModuleDependencyAttribute"/> 
        /// attribute which denotes dependent modules. If found, 
        /// grabs the <see cref="ModuleDependencyAttribute.Name"/> and 
        /// returns it.
        /// </summary>
        /// <param name="assm"></param>
        /// <returns>A list of module names this module depends on</returns>
        public static IList<string> GetModuleDependencies(Assembly assm)
        {
            List<string> list = new List<string>();

            // Each ModuleDependencyAttribute adds one name, in the order reflection returns them.
            // Duplicates are kept.
            foreach (ModuleDependencyAttribute attr in
                assm.GetCustomAttributes(typeof(ModuleDependencyAttribute), false))
            {
                list.Add(attr.Name);
            }

            return list;
        }
    }
}
