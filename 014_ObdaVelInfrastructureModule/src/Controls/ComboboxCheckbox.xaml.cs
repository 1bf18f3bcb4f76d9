/*
 * Hosts a combo box whose entries are check boxes, backed by an ItemsSource list that supplies the
 * combo's displayed text through SelectedText. Each check or uncheck copies that text into the
 * combo box named CheckableCombo and then raises SelectionChanged. Assigning ItemsSource through
 * the CLR setter raises the same event. Subscribers live in one delegate field, updated without
 * locks.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using ObdaVel.Infrastructure.Module.Utilities;


namespace ObdaVel.Infrastructure.Module.Controls
{
    /// <summary>
    /// comboboxCheckbox.xaml 的交互逻辑
    /// </summary>
    public partial class ComboboxCheckbox : UserControl
    {
        //DependencyProperty, CLR property
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(ObdaVel.Infrastructure.Module.Utilities.MutiCheckList), typeof(ComboboxCheckbox),
                                 new UIPropertyMetadata(null));

        public ObdaVel.Infrastructure.Module.Utilities.MutiCheckList ItemsSource
        {
            get
            {
                return (ObdaVel.Infrastructure.Module.Utilities.MutiCheckList)GetValue(ItemsSourceProperty);
            }
            set
            {

                SetValue(ItemsSourceProperty, value);
                // Only assignments through this setter raise the event, with null sender and null
                // args. Values set by a binding or style go straight to SetValue and skip it.
                if (selectionChangedHandler != null)
                {
                    selectionChangedHandler.Invoke(null, null);
                }
            }
        }

        private SelectionChangedEventHandler selectionChangedHandler = null;

        public event SelectionChangedEventHandler SelectionChanged
        {
            add
            {
                SelectionChangedEventHandler originalHandler, assumedHandler;
                // Compare-exchange loop: if another thread swapped the field between the read and
                // the exchange, the combine is retried on the new value, so no subscription is
                // lost.
                do
                {
                    originalHandler = this.selectionChangedHandler;
                    assumedHandler = (SelectionChangedEventHandler)Delegate.Combine(originalHandler, value);
                } while (originalHandler != System.Threading.Interlocked.CompareExchange<SelectionChangedEventHandler>(ref this.selectionChangedHandler, assumedHandler, originalHandler));
            }
            remove
            {
                SelectionChangedEventHandler originalHandler, assumedHandler;
                // Same retry pattern as add, so a concurrent add or remove is never overwritten.
                do
                {
                    originalHandler = this.selectionChangedHandler;
                    assumedHandler = (SelectionChangedEventHandler)Delegate.Remove(originalHandler, value);
                } while (originalHandler != System.Threading.Interlocked.CompareExchange<SelectionChangedEventHandler>(ref this.selectionChangedHandler, assumedHandler, originalHandler));
            }
        }


        public static readonly DependencyProperty DefaultTextProperty =
           DependencyProperty.Register("DefaultText", typeof(string), typeof(ComboboxCheckbox),
                                new UIPropertyMetadata(string.Empty));

        public string DefaultText
        {
            get
            {
                return (string)GetValue(DefaultTextProperty);
            }

            set
            {
                SetValue(DefaultTextProperty, value);
            }
        }

        public ComboboxCheckbox()
        {
            InitializeComponent();

            DefaultText = "";
        }


        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // ItemsSource must already be set when a check box fires, since its SelectedText is
            // read here.
            this.CheckableCombo.SetValue(System.Windows.Controls.ComboBox.TextProperty, this.ItemsSource.SelectedText);
            if (selectionChangedHandler != null)
            {
                // Subscribers get the clicked check box as sender but null event args.
                selectionChangedHandler.Invoke(sender, null);
            }
        }

        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            // Unchecking refreshes the text the same way, so the display follows both directions.
            this.CheckableCombo.SetValue(System.Windows.Controls.ComboBox.TextProperty, this.ItemsSource.SelectedText);
            if (selectionChangedHandler != null)
            {
                selectionChangedHandler.Invoke(sender, null);
            }
        }
    }
}
