/*
 * Presents views inside a WPF Grid so the grid can serve as a workspace. Show wraps Windows Forms
 * controls in a WindowsFormsHost that stretches to fill the grid, and adds any other object
 * directly as a UIElement. SmartParts and ActiveSmartPart read back only the first child of the
 * grid. Close and Hide both empty the grid, and Activate moves keyboard focus using whichever UI
 * framework the part belongs to.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.UIElements;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using WinFormsContainer = System.Windows.Forms.Integration.WindowsFormsHost;
using System.Windows.Media;

namespace ObdaVel.ChromeLayout
{
    public class GridWorkspace : Grid, IWorkspace
    {
        public event EventHandler<WorkspaceCancelEventArgs> SmartPartClosing;
        public event EventHandler<WorkspaceEventArgs> SmartPartActivated;

        public GridWorkspace()
            : base()
        {
        }

        #region IWorkspace Members

        public ReadOnlyCollection<object> SmartParts
        {
            get
            {
                // Only Children[0] is returned, so the list holds at most one entry; for a Windows
                // Forms part, that entry is the wrapping host rather than the control passed to
                // Show.
                if (Children.Count > 0)
                {
                    return new ReadOnlyCollection<object>(
                        new List<object> {Children[0]});
                }
                else
                {
                    return new ReadOnlyCollection<object>(new List<object>());
                }
            }
        }

        public object ActiveSmartPart
        {
            // Returns null while the grid has no children.
            get { return Children.Count > 0 ? Children[0] : null; }
        }

        public void Activate(object smartPart)
        {
            // The WPF path is tried first; an object that is neither a UIElement nor a Windows
            // Forms control is left unfocused.
            UIElement element = smartPart as UIElement;
            if (element != null)
            {
                element.Focus();
            }
            else if (smartPart is System.Windows.Forms.Control)
            {
                ((System.Windows.Forms.Control)smartPart).Focus();
            }
        }

        public void ApplySmartPartInfo(object smartPart, ISmartPartInfo smartPartInfo)
        {
        }

        public void Close(object smartPart)
        {
            // Removes every child of the grid, whatever object is passed in.
            this.Children.Clear();
        }

        public void Hide(object smartPart)
        {
            this.Children.Clear();
        }

        /// <summary>
        /// smartPartInfo is not read, so this overload behaves the same as Show(object).
        /// </summary>
        public void Show(object smartPart, ISmartPartInfo smartPartInfo)
        {
            if (smartPart is System.Windows.Forms.Control)
            {
                // A Grid accepts only UIElement children, so a Windows Forms control must sit
                // inside a host; stretching the host makes the control fill the grid.
                WinFormsContainer host = new WinFormsContainer();
                host.Child = smartPart as System.Windows.Forms.Control;
                host.HorizontalAlignment = HorizontalAlignment.Stretch;
                host.VerticalAlignment = VerticalAlignment.Stretch;
                this.Children.Add(host);
            }
            else
            {
                this.Children.Add(smartPart as UIElement);
            }
        }

        public void Show(object smartPart)
        {
            if (smartPart is System.Windows.Forms.Control)
            {
                WinFormsContainer host = new WinFormsContainer();
                host.Child = smartPart as System.Windows.Forms.Control;
                host.HorizontalAlignment = HorizontalAlignment.Stretch;
                host.VerticalAlignment = VerticalAlignment.Stretch;
                this.Children.Add(host);
            }
            else
            {
                this.Children.Add(smartPart as UIElement);
            }
        }

        #endregion
    }
}
