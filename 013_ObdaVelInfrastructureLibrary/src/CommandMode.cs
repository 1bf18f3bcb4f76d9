namespace ObdaVel.Infrastructure.Library
{
    /// <summary>
    /// MenuAndNavigator is the sum of Menu and Navigator.
    /// </summary>
    public enum CommandMode
    {
        Menu = 1,
        Navigator = 2,
        MenuAndNavigator = 3,
        /// <summary>
        /// Both the menu and the navigator shown (the login reply's default).
        /// </summary>
        Visible = MenuAndNavigator
    }
}
