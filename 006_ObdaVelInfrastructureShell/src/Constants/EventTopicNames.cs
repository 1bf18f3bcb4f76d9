/*
 * Derives the shell's event topic constants from the interface's EventTopicNames with no
 * additions.
 */
namespace ObdaVel.Infrastructure.Shell.Constants
{
    public class EventTopicNames : Interface.Constants.EventTopicNames
    {
    }
}
