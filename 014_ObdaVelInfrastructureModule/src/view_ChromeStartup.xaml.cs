/*
 * Startup view that offers commands three ways: a tree of all commands, and button panels for the
 * most and last visited ones. Running a command through any of them hands it to SystemConfig and
 * then asks the presenter to close the view. The framework injects a new presenter, which the
 * setter links back to this view, and the element adapter service. OnLoad calls the presenter
 * first, so it relies on that injection having happened.
 */
using System;
using ObdaVel.Infrastructure.Library;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ObdaVel.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.WPF;
using ObdaVel.Infrastructure.Module.Controls;

namespace ObdaVel.Infrastructure.Module
{
    /// <summary>
    /// Interaction logic for view_ChromeStartup.xaml
    /// </summary>
    [SmartPart]
    public partial class View_ChromeStartup : WUserControl, IView_ChromeStartup
    {
        public View_ChromeStartup()
        {
            InitializeComponent();
        }
        private View_ChromeStartupPresenter _presenter;
        /// <summary>
        /// Setter only: storing the presenter also sets its View, giving it a way back to this
        /// control. If it is never set, OnLoad and actionCmd fail on the null field.
        /// </summary>
        [CreateNew]
        public View_ChromeStartupPresenter Presenter
        {
            set 
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
        IWPFUIElementAdapter _WPFUIElementAdapter;
        [ServiceDependency]
        public IWPFUIElementAdapter WPFUIElementAdapter
        {
            get
            {
                return _WPFUIElementAdapter;
            }
            set
            {
                _WPFUIElementAdapter = value;
            }
        }
        public override void OnLoad()
        {
            _presenter.OnViewReady();
            CommandInfo cinfo = CommandManagement.RootModule.CloneShower();
            this.treeview_All.ItemsSource = cinfo.Items;
            LoadVisited();
        }
        /// <summary>
        /// Only a node whose header is a CommandInfo with a non-empty CommandName and IsHeader
        /// false runs; headers and nameless entries ignore the double-click.
        /// </summary>
        void OnTreeNodeDoubleClick(object sender, MouseButtonEventArgs e)
        {
            TreeViewItem node = sender as TreeViewItem;
            if (node != null)
            {
                CommandInfo cmd = node.Header as CommandInfo;
                if (cmd != null && !string.IsNullOrEmpty(cmd.CommandName) && !cmd.IsHeader)
                {
                    this.actionCmd(cmd);
                }
            }
        }
        /// <summary>
        /// The CommandInfo is stored as the button's DataContext, which is how btn_Click finds the
        /// command later; the image is looked up only when an icon name is given.
        /// </summary>
        Button CreateCmd(CommandInfo cmd)
        {
            CommandItem cmdObj = new CommandItem();
            DockPanel.SetDock(cmdObj, Dock.Left);
            cmdObj.HorizontalAlignment = HorizontalAlignment.Left;
            cmdObj.Text = cmd.Text;
            if (!string.IsNullOrEmpty(cmd.Icon))
            {
                cmdObj.Source = CommandManagement.GetImage(cmd.Icon);
            }
            Button btn = new Button(){Content=cmdObj,DataContext = cmd, Margin = new Thickness(1)};
            btn.Click += new RoutedEventHandler(btn_Click);
            return btn;
        }
        /// <summary>
        /// Each call appends buttons in the order the two SystemConfig lists enumerate and never
        /// clears the panels. The most-visited expander opens only if at least one button was
        /// added, while the full tree expander always opens.
        /// </summary>
        private void LoadVisited()
        {
            foreach (CommandInfo cmd in SystemConfig.MostVisited)
            {
                this.mostvisit.Children.Add(this.CreateCmd(cmd));
            }
            foreach (CommandInfo cmd in SystemConfig.LastVisited)
            {
                this.lastedVisit.Children.Add(this.CreateCmd(cmd));
            }
            this.expand_most.IsExpanded = this.mostvisit.Children.Count > 0;
            this.expand_all.IsExpanded = true;
        }

        void btn_Click(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            if (btn != null)
            {
                CommandInfo cmd = btn.DataContext as CommandInfo;
                if (cmd != null)
                {
                    this.actionCmd(cmd);
                }
            }
        }

        /// <summary>
        /// The command is started before the presenter is told to close the view.
        /// </summary>
        private void actionCmd(CommandInfo cmd)
        {
            SystemConfig.RunCommand(cmd);
            _presenter.OnCloseView();
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~View_ChromeStartup()
        {
            Dispose(false);
        }

        /// <summary>
        /// Computed, not stored: it reports true only while both the presenter and the adapter
        /// references are null, which Dispose(true) brings about.
        /// </summary>
        public bool Disposed { get { return _presenter == null && _WPFUIElementAdapter == null; } }

        private bool _isDisposing = false;
        public bool Disposing { get { return _isDisposing; } }

        /// <summary>
        /// The _isDisposing flag makes any later call return at once. References are released only
        /// on the Dispose() path; a call from the finalizer just sets the flag. The presenter is
        /// disposed before its reference is cleared.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!Disposed && !_isDisposing)
            {
                _isDisposing = true;

                if (disposing)
                {
                    if (_presenter != null)
                    {
                        _presenter.Dispose();
                        _presenter = null;
                    }
                    if (_WPFUIElementAdapter != null)
                    {
                        _WPFUIElementAdapter = null;
                    }
                }
            }
        }
        #endregion
    }
}
