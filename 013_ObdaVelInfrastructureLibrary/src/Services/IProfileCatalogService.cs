/*
 * Returns a profile catalog string for a set of roles, with a settable Url.
 */
namespace ObdaVel.Infrastructure.Library.Services
{
    public interface IProfileCatalogService
    {
        string GetProfileCatalog(string[] roles);
        string Url
        { get; set;}
    }

}
