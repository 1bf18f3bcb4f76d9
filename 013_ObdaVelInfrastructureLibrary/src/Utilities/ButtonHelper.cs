/*
 * Binds function-key shortcuts, given as WPF Key values, to buttons, link labels and tool strip
 * buttons so a key press runs the control's click handler, and sets a tooltip showing the key.
 * Each RegisterShortcutKey overload delegates to a Setup overload, which picks where to listen
 * when it runs: the WinForms parent form if the control already has one, otherwise a WPF top
 * window from WUserControl, or for tool strip buttons the control itself. WinForms key codes and
 * WPF keys are different enums, so they are compared by name.
 */
using System;
using System.Windows.Forms;
using Key = System.Windows.Input.Key;

namespace ObdaVel.Infrastructure.Library.Utilities
{
    public static class ButtonHelper
    {
        /// <summary>
        /// Returns text like "F6: Save" for a button labelled Save, built from the key name and the
        /// button text.
        /// </summary>
        public static string RegisterShortcutKey(this UserControl parent, Button button, Key shortcut, System.EventHandler hander)
        {
            return Setup(parent, button, shortcut, hander);
        }

        public static void RegisterShortcutKey(this UserControl parent, LinkLabel lklabel, Key shortcut, System.EventHandler hander)
        {
            Setup(parent, lklabel, shortcut, hander);
        }

        public static void RegisterShortcutKey(this UserControl parent, ToolStripButton lklabel, Key shortcut, System.EventHandler hander)
        {
            Setup(parent, lklabel, shortcut, hander);
        }

        private static string Setup(UserControl parent, Button button, Key shortcut, System.EventHandler hander)
        {
            ToolTip _toolTip = null;
            // When the control has a component container, the tooltip is added to it and disposed
            // with it; otherwise it is disposed when the control is.
            if (parent.Container != null)
            {
                _toolTip = new ToolTip(parent.Container);
            }
            else
            {
                _toolTip = new ToolTip();
                parent.Disposed += new System.EventHandler(delegate { _toolTip.Dispose(); });
            }
            _toolTip.SetToolTip(button, shortcut.ToString());

            // ParentForm is read at registration time, so a control not yet placed on a form falls
            // through to the WPF window branch.
            if (parent.ParentForm != null)
            {
                // This handler is attached to ParentForm, the same form the null check is on.
                parent.ParentForm.KeyDown += new KeyEventHandler(delegate(object sender, KeyEventArgs e)
                {
                    // Modifier flags sit above the key code bits, so the XOR merges them; a plain
                    // F9 gives "F9" and matches, while Ctrl+F9 gives a name listing both and does
                    // not.
                    if ((e.KeyCode ^ e.Modifiers).ToString() == shortcut.ToString())
                    {
                        // Validates all child controls before the handler runs, and the handler
                        // runs only while the button is visible and enabled.
                        parent.ValidateChildren(ValidationConstraints.None);
                        if (button.Visible && button.Enabled && hander != null)
                            hander(button, e);
                    }
                });
            }
            else
            {
                var topWindow = WUserControl.TopWindow;
                if (topWindow != null)
                {
                    System.Windows.Input.KeyEventHandler keyHandler = new System.Windows.Input.KeyEventHandler(delegate(object sender, System.Windows.Input.KeyEventArgs e)
                    {
                        // When e.Key is not Key.System, SystemKey is Key.None, which is zero, so
                        // the XOR leaves e.Key unchanged and its name is compared.
                        if ((e.Key ^ e.SystemKey).ToString() == shortcut.ToString())
                        {
                            parent.Validate();
                            if (button.Visible && button.Enabled && hander != null)
                                hander(button, e);
                        }
                    });
                    topWindow.KeyDown += keyHandler;
                    // Detaches the window handler when the control is disposed, so the window
                    // stops calling into it.
                    parent.Disposed += delegate { topWindow.KeyDown -= keyHandler; };
                }
            }
            return string.Format("{0}: {1}", shortcut.ToString(), button.Text);
        }

        /// <summary>
        /// WPF overload: listens on WUserControl.TopWindow only if one exists at call time, sets no
        /// tooltip and runs no validation.
        /// </summary>
        public static void RegisterShortcutKey(this System.Windows.Controls.UserControl parent,
            System.Windows.Controls.Button button, 
            System.Windows.Input.Key shortcut,
            System.Windows.RoutedEventHandler hander)
        {
            if (WUserControl.TopWindow != null)                
                WUserControl.TopWindow.KeyDown += new System.Windows.Input.KeyEventHandler(
                    delegate(object sender, System.Windows.Input.KeyEventArgs e)
                    {
                        if ((e.Key ^ e.SystemKey).ToString() == shortcut.ToString())
                        {
                            if (button.IsVisible && button.IsEnabled && hander != null)
                                hander(button, e);
                        }

                    });
        }

        private static void Setup(UserControl parent, ToolStripButton lklabel, Key shortcut, System.EventHandler hander)
        {
            // Tool strip items carry their own tooltip text, so no ToolTip component is created
            // here.
            lklabel.ToolTipText = shortcut.ToString();
            if (parent.ParentForm != null)
            {
                parent.ParentForm.KeyDown += new KeyEventHandler(delegate(object sender, KeyEventArgs e)
                {
                    if ((e.KeyCode ^ e.Modifiers).ToString() == shortcut.ToString())
                    {
                        parent.Validate();
                        if (lklabel.Visible && lklabel.Enabled && hander != null)
                            hander(lklabel, e);
                    }
                });
            }
            else
            {
                // Without a parent form it listens on the UserControl's own KeyDown instead of a
                // WPF window.
                parent.KeyDown += new KeyEventHandler(delegate(object sender, KeyEventArgs e)
                {
                    if ((e.KeyCode ^ e.Modifiers).ToString() == shortcut.ToString())
                    {
                        parent.Validate();
                        if (lklabel.Visible && lklabel.Enabled && hander != null)
                            hander(lklabel, e);
                    }
                });
            }
        }

        private static void Setup(UserControl parent, LinkLabel lklabel, Key shortcut, System.EventHandler hander)
        {
            ToolTip _toolTip = null;
            if (parent.Container != null)
            {
                _toolTip = new ToolTip(parent.Container);
            }
            else
            {
                _toolTip = new ToolTip();
                parent.Disposed += new System.EventHandler(delegate { _toolTip.Dispose(); });
            }
            _toolTip.SetToolTip(lklabel, shortcut.ToString());
            if (parent.ParentForm != null)
            {
                parent.ParentForm.KeyDown += new KeyEventHandler(delegate(object sender, KeyEventArgs e)
                {
                    if ((e.KeyCode ^ e.Modifiers).ToString() == shortcut.ToString())
                    {
                        parent.Validate();
                        if (lklabel.Visible && lklabel.Enabled && hander != null)
                            hander(lklabel, e);
                    }
                });
            }
            else
            {
                var topWindow = WUserControl.TopWindow;
                if (topWindow != null)
                {
                    System.Windows.Input.KeyEventHandler keyHandler = new System.Windows.Input.KeyEventHandler(delegate(object sender, System.Windows.Input.KeyEventArgs e)
                    {
                        // Compares the WPF key directly to the shortcut, without folding in
                        // SystemKey as the button version does.
                        if (e.Key == shortcut)
                        {
                            parent.Validate();
                            if (lklabel.Visible && lklabel.Enabled && hander != null)
                                hander(lklabel, e);
                        }
                    });
                    topWindow.KeyDown += keyHandler;
                    parent.Disposed += delegate { topWindow.KeyDown -= keyHandler; };
                }
            }
        }
    }
}
