/*
 * Names the WPF keys used as application shortcuts, for passing to
 * ButtonHelper.RegisterShortcutKey, where they are matched by name against pressed keys.
 */
using System.Windows.Input;
using System.Windows.Forms;
using ObdaVel.Infrastructure.Library.Utilities;

namespace ObdaVel.Infrastructure.Library.Utilities
{
    public class ERPShortcuts
    {
        public const Key None = Key.None;
        public const Key System_New = Key.F9; /*Thêm*/

        public const Key System_Edit = Key.F3;
        public const Key System_Save = Key.F6; /*Chấp nhận*/

        public const Key System_Cancel = Key.F8;
        public const Key System_Delete = Key.F7;

        /// <summary>
        /// Find and System_Refresh share F5, so registering both on one form can run both handlers
        /// on one press.
        /// </summary>
        public const Key Find = Key.F5;
        public const Key System_Refresh = Key.F5;

        public const Key System_Print = Key.F12;
        public const Key System_ExportExcel = Key.F11;

        /// <summary>
        /// System_Menu and OK map to Key.None, so they name no function key.
        /// </summary>
        public const Key System_Menu = Key.None;
        public const Key System_Help = Key.F1;

        public const Key OK = Key.None;
    }
}
