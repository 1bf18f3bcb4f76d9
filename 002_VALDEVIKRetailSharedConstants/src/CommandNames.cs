/*
 * Gives the app its own command name class, which adds no members and so offers only what the
 * infrastructure base class defines.
 */
namespace VALDEVIK.Retail.Shared.Constants
{
    using ObdaVel.Infrastructure.Interface.Constants;
    using ObdaVel.Infrastructure.Interface.UIContracts;



    public class CommandNames : ObdaVel.Infrastructure.Interface.Constants.CommandNames
    {
        
    }
}
