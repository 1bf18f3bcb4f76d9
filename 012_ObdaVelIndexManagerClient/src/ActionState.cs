/*
 * Enumeration of four actions; Add is the zero value, so default(ActionState) yields Add.
 */
namespace ObdaVel.IndexManager.Client
{
    public enum ActionState
    {
        Add , Update, Delete ,View
    }
}
