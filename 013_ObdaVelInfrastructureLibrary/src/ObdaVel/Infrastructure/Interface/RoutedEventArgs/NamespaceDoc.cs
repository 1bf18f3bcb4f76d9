namespace ObdaVel.Infrastructure.Interface.RoutedEventArgs
{
    /// <summary>
    /// Keeps the namespace that callers import (or alias) in existence.
    /// </summary>
    internal class NamespaceDoc
    {
    }
}
