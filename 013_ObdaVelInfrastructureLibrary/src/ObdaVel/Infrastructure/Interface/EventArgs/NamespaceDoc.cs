namespace ObdaVel.Infrastructure.Interface.EventArgs
{
    /// <summary>
    /// Keeps the namespace that callers import (or alias) in existence.
    /// </summary>
    internal class NamespaceDoc
    {
    }
}
