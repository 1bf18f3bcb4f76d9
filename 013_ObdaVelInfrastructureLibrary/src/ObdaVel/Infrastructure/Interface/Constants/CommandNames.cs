namespace ObdaVel.Infrastructure.Interface.Constants
{
    /// <summary>
    /// Base of the modules' CommandNames classes.
    /// </summary>
    public class CommandNames
    {
    }
}
