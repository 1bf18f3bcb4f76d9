/*
 * Extension helpers that wire a button or menu item to handlers through a new RoutedCommand bound
 * on a parent element. They also let a can-execute handler control both the visibility and the
 * enablement of the element that raised the query.
 */
using System;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows;

namespace ObdaVel.BriroRix.Client.Utilities
{
    public static class CommandHelper
    {
        /// <summary>
        /// Each call creates its own RoutedCommand, so the binding added to parent answers only
        /// this item. The item must sit under parent in the element tree for the command to route
        /// there.
        /// </summary>
        public static void Assign(this FrameworkElement parent, MenuItem btn, ExecutedRoutedEventHandler exe, CanExecuteRoutedEventHandler canExe)
        {
            RoutedCommand rc = new RoutedCommand() ;
            btn.Command = rc ;
            CommandBinding cb = new CommandBinding(btn.Command, exe, canExe);
            parent.CommandBindings.Add(cb);
        }

        public static void Assign(this FrameworkElement parent, ButtonBase btn, ExecutedRoutedEventHandler exe, CanExecuteRoutedEventHandler canExe)
        {
            RoutedCommand rc = new RoutedCommand();
            btn.Command = rc;
            CommandBinding cb = new CommandBinding(btn.Command, exe, canExe);
            parent.CommandBindings.Add(cb);
        }

        /// <summary>
        /// When CanVisibility is false, this collapses the originating element and disables the
        /// command. Otherwise it shows the element and enables the command according to CanClick.
        /// Nothing is set when OriginalSource is null.
        /// </summary>
        public static void CanInvoke(this CanExecuteRoutedEventArgs e, Boolean CanVisibility, Boolean CanClick)
        {
            if (e.OriginalSource != null)
            {

                FrameworkElement cntrl = e.OriginalSource as FrameworkElement;
                if (cntrl != null)
                {
                    cntrl.Visibility = CanVisibility == true ? Visibility.Visible : Visibility.Collapsed;
                }

                e.CanExecute = CanVisibility == false ? false : CanClick;

            }
        }
    }
}
