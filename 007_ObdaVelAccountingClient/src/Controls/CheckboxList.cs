/*
 * A WPF user control that shows one checkbox per object in a list, labels each checkbox through a
 * binding to a property path, and reports which objects are checked. Setting Source rebuilds the
 * checkboxes in stackPanel, and changing DisplayPath rewrites the path on the bindings that
 * already exist. SelectedItems reads and writes check states by matching each checkbox's bound
 * data item. That binding is a checkbox's only link back to its object, so the selection members
 * work on whatever Source last built.
 */
namespace ObdaVel.Accounting.Client.Controls {
    public partial class CheckboxList : System.Windows.Controls.UserControl {
        private System.Collections.Generic.List<object> localSource;        
        
        public CheckboxList() {
            InitializeComponent();
        }

        public string DisplayPath {
            get { return ((string)(GetValue(DisplayPathProperty))); }
            set { SetValue(DisplayPathProperty, value); }
        }

        /// <summary>
        /// Defaults to an empty path, which binds each checkbox's content to the whole object;
        /// every change runs OnDisplayPathChanged.
        /// </summary>
        public static readonly System.Windows.DependencyProperty DisplayPathProperty = System.Windows.DependencyProperty.Register("DisplayPath", typeof(string), typeof(CheckboxList), new System.Windows.FrameworkPropertyMetadata("", OnDisplayPathChanged));

        private static void OnDisplayPathChanged(System.Windows.DependencyObject sender, System.Windows.DependencyPropertyChangedEventArgs e) {
            var _this = sender as CheckboxList;
            if (_this != null) {
                _this.UpdatePath();
            }
        }

        private void UpdatePath() {
            foreach (System.Windows.Controls.CheckBox item in stackPanel.Children) {
                if (item != null) {
                    System.Windows.Data.BindingExpression bindingExpression = item.GetBindingExpression(System.Windows.Controls.ContentControl.ContentProperty);
                    if (bindingExpression != null && bindingExpression.ParentBinding != null) {
                        // Puts the new path on the checkbox's existing binding, then binds again
                        // so the content uses it.
                        bindingExpression.ParentBinding.Path.Path = DisplayPath;
                        item.SetBinding(System.Windows.Controls.ContentControl.ContentProperty, bindingExpression.ParentBinding);
                    }
                }
            }
        }
        
        public System.Collections.Generic.List<object> Source {
            get {
                return localSource;
            }
            set {
                localSource = value;
                // Old checkboxes are discarded, so check states do not survive replacing Source.
                stackPanel.Children.Clear();
                foreach (object item in localSource) {
                    System.Windows.Controls.CheckBox checkbox = new System.Windows.Controls.CheckBox();
                    checkbox.Margin = new System.Windows.Thickness(0, 0, 5, 0);
                    // Uses the DisplayPath current at build time; later path changes go through
                    // UpdatePath.
                    System.Windows.Data.Binding binding = new System.Windows.Data.Binding(DisplayPath);
                    // The object itself is the binding source, which is what DataItem hands back
                    // when the selection is read or matched.
                    binding.Source = item;
                    checkbox.SetBinding(System.Windows.Controls.ContentControl.ContentProperty, binding);
                    stackPanel.Children.Add(checkbox);
                }
            }
        }

        public System.Collections.Generic.List<object> SelectedItems {
            get {
                System.Collections.Generic.List<object> result = new System.Collections.Generic.List<object>();
                foreach (System.Windows.Controls.CheckBox item in stackPanel.Children) {
                    // A null IsChecked (indeterminate) counts as unchecked.
                    if (item != null && (item.IsChecked ?? false)) {
                        System.Windows.Data.BindingExpression bindingExpression = item.GetBindingExpression(System.Windows.Controls.ContentControl.ContentProperty);
                        if (bindingExpression != null && bindingExpression.DataItem != null) {
                            result.Add(bindingExpression.DataItem);
                        }
                    }
                }
                return result;
            }
            set {
                foreach (System.Windows.Controls.CheckBox item in stackPanel.Children) {
                    // Every box is cleared first, so a null value leaves nothing checked.
                    item.IsChecked = false;
                    if (value != null) {
                        System.Windows.Data.BindingExpression bindingExpression = item.GetBindingExpression(System.Windows.Controls.ContentControl.ContentProperty);
                        // Contains matches by the items' Equals; with Source [a, b, c] and value
                        // [b], only b's box ends up checked.
                        if (bindingExpression != null && bindingExpression.DataItem != null && value.Contains(bindingExpression.DataItem)) {
                            item.IsChecked = true;
                        }
                    }
                }
            }
        }
    }
}
