/*
 * User control that shows, in a single IMEI column, the serials the presenter returns for
 * ProductId in CenterId, with productName in a label above the grid. The caller sets the three
 * public fields before the control loads. OnLoad readies the presenter, shows the name and
 * requests the data, and ShowData binds the returned list to the grid.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Imei hiện hành: the serials of one product still in stock in a center, opened from the
    /// current stock report.
    /// </summary>
    [SmartPart]
    public partial class View_INVRPT10_ImeiHienHanh : IXSATORUserControl, IView_INVRPT10_ImeiHienHanh
    {
        #region Field

        private View_INVRPT10_ImeiHienHanhPresenter _presenter = null;
        /// <summary>
        /// ProductId, productName and CenterId are read only in OnLoad, so they must be set before
        /// the control loads.
        /// </summary>
        public int ProductId;
        public string productName;
        public int CenterId;

        #endregion

        #region Constructor

        public View_INVRPT10_ImeiHienHanh()
        {
            InitializeComponent();
        }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            lblProductName.Text = productName;
            // The request goes out after base.OnLoad, and its result comes back later through
            // ShowData.
            _presenter.GetData(ProductId, CenterId);
        }

        #endregion

        #region IView_INVRPT10_ImeiHienHanh Members

        public void ShowData(List<ImeiHienHanhInfo> result)
        {
            tqcGridControl1.DataSource = result;
        }

        #endregion

        #region Presenter

        /// <summary>
        /// Injected through this [CreateNew] setter before OnLoad uses _presenter. The setter also
        /// links the presenter back to this view.
        /// </summary>
        [CreateNew]
        public View_INVRPT10_ImeiHienHanhPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        #endregion
    }
}
