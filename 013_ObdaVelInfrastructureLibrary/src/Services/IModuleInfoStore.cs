/*
 * Supplies the module list as a single XML string.
 */
namespace ObdaVel.Infrastructure.Library.Services
{
    public interface IModuleInfoStore
    {
        string GetModuleListXml();
    }
}
