/*
 * String constants whose values equal their own names, for use as setting keys.
 */
namespace ObdaVel.Infrastructure.Library.UI
{
    public class WindowWorkspaceSetting
    {
        public const string AcceptButton = "AcceptButton";
        public const string CancelButton = "CancelButton";
        public const string FormBorderStyle = "FormBorderStyle";
    }
}
