using System.IO;
using System.Xml;
using Microsoft.Practices.CompositeUI.Configuration;

namespace ObdaVel.Infrastructure.Library.Services
{
    /// <summary>
    /// Reads the module list of the profile catalog. The list is the element Modules, a child of
    /// the root element next to ClientConfig and TQSystem:
    /// <code>
    /// &lt;Modules&gt;
    ///   &lt;ModuleInfo AssemblyFile="VALDEVIK.Infrastructure.Module.dll" [Name="..."]&gt;
    ///     &lt;Dependencies&gt;&lt;Dependency Name="VALDEVIK.ChromeLayout"/&gt;&lt;/Dependencies&gt;
    ///   &lt;/ModuleInfo&gt;
    /// &lt;/Modules&gt;
    /// </code>
    /// Name defaults to the assembly file name without extension; dependencies name modules.
    /// </summary>
    public class SolutionProfileParser : ISolutionProfileParser
    {
        public IModuleInfo[] Parse(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            XmlNodeList nodes = doc.DocumentElement.SelectNodes("Modules/ModuleInfo");
            IModuleInfo[] modules = new IModuleInfo[nodes.Count];
            for (int i = 0; i < nodes.Count; i++)
            {
                XmlElement node = (XmlElement)nodes[i];
                string assemblyFile = node.GetAttribute("AssemblyFile");
                string name = node.HasAttribute("Name") ? node.GetAttribute("Name") : Path.GetFileNameWithoutExtension(assemblyFile);
                DependentModuleInfo module = new DependentModuleInfo(name, assemblyFile);
                foreach (XmlElement dependency in node.SelectNodes("Dependencies/Dependency"))
                    module.Dependencies.Add(dependency.GetAttribute("Name"));
                modules[i] = module;
            }
            return modules;
        }
    }
}
