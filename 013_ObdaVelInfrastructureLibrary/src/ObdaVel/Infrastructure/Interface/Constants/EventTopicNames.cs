namespace ObdaVel.Infrastructure.Interface.Constants
{
    /// <summary>
    /// Base of the modules' EventTopicNames classes.
    /// </summary>
    public class EventTopicNames
    {
    }
}
