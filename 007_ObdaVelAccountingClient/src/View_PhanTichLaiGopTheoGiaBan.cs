/*
 * Presents a SmartPart user control whose logic sits in its presenter. The object builder injects
 * a new presenter through the Presenter setter, which links the presenter back to this view, and
 * loading the control tells the presenter that the view is ready.
 */
using System;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public partial class View_PhanTichLaiGopTheoGiaBan : IXSATORUserControl, IView_PhanTichLaiGopTheoGiaBan
    {
        #region PRIVATE MEMBERS
        private View_PhanTichLaiGopTheoGiaBanPresenter _presenter = null;
        #endregion

        #region CONSTRUCTOR
        public View_PhanTichLaiGopTheoGiaBan()
        {
            InitializeComponent();
         }
        #endregion

        #region PUBLIC METHODS
        [CreateNew]
        public View_PhanTichLaiGopTheoGiaBanPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter must already be injected here, and it is told the view is ready before
            // the base load runs.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        public override void OnEditModeChanged()
        {
            base.OnEditModeChanged();
        }
        #endregion
    }
}
