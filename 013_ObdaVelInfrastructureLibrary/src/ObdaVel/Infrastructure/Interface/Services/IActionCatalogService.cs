namespace ObdaVel.Infrastructure.Interface.Services
{
    /// <summary>
    /// Service key of the action catalog the shell registers on demand.
    /// </summary>
    public interface IActionCatalogService
    {
    }
}
