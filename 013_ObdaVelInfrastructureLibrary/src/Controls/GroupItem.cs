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
            Button header = new Button { Content = group.TranslateText, FontWeight = FontWeights.Bold, HorizontalContentAlignment = HorizontalAlignment.Left, Background = Brushes.Transparent };
            header.Click += delegate { IsSelected = true; };
            Children.Add(header);
            foreach (CommandInfo item in items)
            {
                if (!item.Show) continue;
                CommandInfo command = item;
                Button button = new Button { Content = command.TranslateText, HorizontalContentAlignment = HorizontalAlignment.Left, Background = Brushes.Transparent, BorderThickness = new Thickness(0) };
                button.Click += delegate { SystemConfig.RunCommand(command); };
                _commands.Children.Add(button);
            }
            _commands.Visibility = _isSelected ? Visibility.Visible : Visibility.Collapsed;
            Children.Add(_commands);
        }
    }
}
