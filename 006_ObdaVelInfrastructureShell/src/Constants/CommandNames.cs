/*
 * Derives the shell's command name constants from the interface's CommandNames with no additions.
 */
namespace ObdaVel.Infrastructure.Shell.Constants
{
    public class CommandNames : Interface.Constants.CommandNames
    {
    }
}
