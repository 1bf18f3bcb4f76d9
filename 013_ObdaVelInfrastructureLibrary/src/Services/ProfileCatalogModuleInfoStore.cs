using System.IO;

namespace ObdaVel.Infrastructure.Library.Services
{
    /// <summary>
    /// Hands out the profile catalog, ProfileCatalog.xml in the current directory (the same file
    /// that holds ClientConfig and TQSystem).
    /// </summary>
    public class ProfileCatalogModuleInfoStore : IModuleInfoStore
    {
        public string GetModuleListXml()
        {
            return File.ReadAllText("ProfileCatalog.xml");
        }
    }
}
