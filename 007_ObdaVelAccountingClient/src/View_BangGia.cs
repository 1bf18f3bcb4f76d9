/*
 * A smart-part control that defers its work to a View_BangGiaPresenter. The object builder injects
 * the presenter through the setter, which links the presenter back to this view. Loading notifies
 * the presenter, and Dispose in the designer part disposes it.
 */
using System;
using System.Windows.Forms;
using ObdaVel.Infrastructure.Interface;

using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public partial class View_BangGia : ObdaVel.Infrastructure.Library.IXSATORUserControl, IView_BangGia
    {
        [Microsoft.Practices.ObjectBuilder.CreateNew]
        public View_BangGiaPresenter Presenter
        {
            // OnLoad dereferences _presenter, so this injection must run before the control loads.
            set
            {
                _presenter = value;
                _presenter.View = (IView_BangGia)this;
            }
        }

        #region Member variables

        private View_BangGiaPresenter _presenter = null;

        #endregion

        #region Construction

        public View_BangGia()
        {
            InitializeComponent();
        }

        #endregion

        #region Override functions

        protected override void OnLoad(EventArgs e)
        {
            // Runs before base.OnLoad, so the presenter prepares the view before any Load event
            // handlers run.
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
