using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using ObdaVel.Infrastructure.Interface;

namespace ObdaVel.Infrastructure.Library.Controls
{
    /// <summary>
    /// A command group of the PresentationMenu: a header and the group's commands. Clicking the
    /// header selects the group (only the selected group shows its commands); clicking a command
    /// runs it.
    /// </summary>
    public class GroupItem : StackPanel
    {
        private readonly StackPanel _commands = new StackPanel { Orientation = Orientation.Vertical, Margin = new Thickness(16, 0, 0, 4) };
        private bool _isSelected;

        public event RoutedEventHandler SelectedChanged;

        /// <summary>
        /// The command pressed last; the menu's owner runs it when the mouse button comes up.
        /// </summary>
        public CommandInfo SelectedCommand { get; private set; }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                if (_isSelected == value) return;
                _isSelected = value;
                _commands.Visibility = value ? Visibility.Visible : Visibility.Collapsed;
                if (SelectedChanged != null) SelectedChanged(this, new RoutedEventArgs());
            }
        }

        public void SetupGroup(CommandInfo group, List<CommandInfo> items)
        {
            Children.Clear();
            _commands.Children.Clear();
            SelectedCommand = null;
            Button header = new Button { Content = group.TranslateText, FontWeight = FontWeights.Bold, HorizontalContentAlignment = HorizontalAlignment.Left, Background = Brushes.Transparent };
            header.Click += delegate { IsSelected = true; };
            Children.Add(header);
            foreach (CommandInfo item in items)
            {
                if (!item.Show) continue;
                CommandInfo command = item;
                TextBlock text = new TextBlock { Text = command.TranslateText, Margin = new Thickness(2), Background = Brushes.Transparent };
                text.MouseLeftButtonDown += delegate { SelectedCommand = command; };
                _commands.Children.Add(text);
            }
            _commands.Visibility = _isSelected ? Visibility.Visible : Visibility.Collapsed;
            Children.Add(_commands);
        }
    }
}
