using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Library.UI;

namespace ObdaVel.PermissionLayout
{
    /// <summary>
    /// WinForms layout of the shell: main menu, toolbar and status strips around a docking workspace
    /// where the screens open.
    /// </summary>
    [SmartPart]
    public partial class ShellLayoutView : UserControl
    {
        #region Declare

        private ShellLayoutViewPresenter _presenter;

        /// <summary>
        /// Docking workspace the module keeps to close its screens on "CloseAll".
        /// </summary>
        internal DockPanelWorkspace _rightWorkspace;

        #endregion

        /// <summary>
        /// The builder creates the presenter; its OnViewSet registers the three UI extension sites.
        /// </summary>
        [CreateNew]
        public ShellLayoutViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public ShellLayoutView()
        {
            InitializeComponent();
        }

        #region Properties

        public MenuStrip MainMenuStrip
        {
            get { return _mainMenuStrip; }
        }

        public StatusStrip MainStatusStrip
        {
            get { return _mainStatusStrip; }
        }

        public ToolStrip MainToolbarStrip
        {
            get { return _mainToolbarStrip; }
        }

        #endregion

        /// <summary>
        /// Shows the text of the "StatusUpdate" topic in the status strip.
        /// </summary>
        public void SetStatusLabel(string text)
        {
            _statusLabel.Text = text;
        }
    }
}
