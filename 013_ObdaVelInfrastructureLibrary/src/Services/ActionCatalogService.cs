using ObdaVel.Infrastructure.Interface.Services;

namespace ObdaVel.Infrastructure.Library.Services
{
    /// <summary>
    /// The action catalog the shell registers on demand; no module registers actions in it.
    /// </summary>
    public class ActionCatalogService : IActionCatalogService
    {
    }
}
