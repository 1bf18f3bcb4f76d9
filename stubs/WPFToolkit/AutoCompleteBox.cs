// Stand-in for the WPF Toolkit AutoCompleteBox (System.Windows.Controls, assembly
// System.Windows.Controls.Input.Toolkit): a plain WPF Control that keeps its text, items and selection and raises
// Populated with the items matching the text. WPF doesn't run here.
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace System.Windows.Controls
{
    public enum AutoCompleteFilterMode
    {
        None,
        StartsWith,
        Contains
    }

    public class PopulatedEventArgs : RoutedEventArgs
    {
        public PopulatedEventArgs(IEnumerable data)
        {
            Data = data;
        }

        public IEnumerable Data { get; }
    }

    public delegate void PopulatedEventHandler(object sender, PopulatedEventArgs e);

    public class AutoCompleteBox : Control
    {
        private string text = string.Empty;

        public static readonly RoutedEvent TextChangedEvent = EventManager.RegisterRoutedEvent(
            "TextChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(AutoCompleteBox));

        public IEnumerable ItemsSource { get; set; }
        public object SelectedItem { get; set; }
        public bool IsDropDownOpen { get; set; }
        public AutoCompleteFilterMode FilterMode { get; set; } = AutoCompleteFilterMode.StartsWith;
        public string ValueMemberPath { get; set; }
        public DataTemplate ItemTemplate { get; set; }

        public event PopulatedEventHandler Populated;

        public event RoutedEventHandler TextChanged
        {
            add { AddHandler(TextChangedEvent, value); }
            remove { RemoveHandler(TextChangedEvent, value); }
        }

        public string Text
        {
            get { return text; }
            set
            {
                if (text == value) return;
                text = value ?? string.Empty;
                RaiseEvent(new RoutedEventArgs(TextChangedEvent, this));
                // Populated fires on each change, even to empty text; the toolkit first raises
                // Populating and waits for MinimumPrefixLength characters.
                Populated?.Invoke(this, new PopulatedEventArgs(Matches()));
            }
        }

        private List<object> Matches()
        {
            var found = new List<object>();
            if (ItemsSource == null) return found;
            foreach (object item in ItemsSource)
            {
                string value = Convert.ToString(ValueOf(item), CultureInfo.CurrentCulture) ?? string.Empty;
                if (FilterMode == AutoCompleteFilterMode.None
                    || (FilterMode == AutoCompleteFilterMode.Contains && value.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0)
                    || (FilterMode == AutoCompleteFilterMode.StartsWith && value.StartsWith(text, StringComparison.CurrentCultureIgnoreCase)))
                {
                    found.Add(item);
                }
            }
            return found;
        }

        private object ValueOf(object item)
        {
            if (item == null || string.IsNullOrEmpty(ValueMemberPath)) return item;
            // Only one plain property name is looked up, so a dotted path finds nothing and the
            // item itself is matched; the toolkit evaluates ValueMemberPath as a binding path.
            var property = item.GetType().GetProperty(ValueMemberPath);
            return property != null ? property.GetValue(item, null) : item;
        }
    }
}
