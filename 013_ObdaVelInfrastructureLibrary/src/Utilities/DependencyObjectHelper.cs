using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace ObdaVel.Infrastructure.Library.Utilities
{
    /// <summary>
    /// Walks the WPF visual tree.
    /// </summary>
    public static class DependencyObjectHelper
    {
        /// <summary>
        /// Every FrameworkElement below parent, depth first.
        /// </summary>
        public static List<FrameworkElement> GetAllControls(FrameworkElement parent)
        {
            List<FrameworkElement> result = new List<FrameworkElement>();
            AddChildren(parent, result);
            return result;
        }

        /// <summary>
        /// The nearest element above child (child included) of the given type, or null.
        /// </summary>
        public static DependencyObject GetAncestorByType(DependencyObject child, Type type)
        {
            while (child != null && !type.IsInstanceOfType(child))
                child = child is Visual ? VisualTreeHelper.GetParent(child) : LogicalTreeHelper.GetParent(child);
            return child;
        }

        private static void AddChildren(DependencyObject parent, List<FrameworkElement> result)
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                FrameworkElement element = child as FrameworkElement;
                if (element != null) result.Add(element);
                AddChildren(child, result);
            }
        }
    }
}
