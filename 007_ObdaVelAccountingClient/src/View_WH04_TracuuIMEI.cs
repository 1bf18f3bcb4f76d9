/*
 * Looks up a typed IMEI and shows its movement rows plus product and center names. Both the search
 * button and the reload command end in CommandReload_Click, which asks the presenter for a search
 * and runs it. The presenter returns its results through ShowSearchImei.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Tra cứu IMEI: the bills a serial moved on, with its product and center.
    /// </summary>
    [SmartPart]
    public partial class View_WH04_TracuuIMEI : IXSATORUserControl, IView_WH04_TracuuIMEI
    {
        #region Field

        private View_WH04_TracuuIMEIPresenter _presenter = null;

        #endregion

        #region Constructor

        public View_WH04_TracuuIMEI()
        {
            InitializeComponent();
            this.btnSearch.Click += btnSearch_Click;
            this.CommandReload.Click += CommandReload_Click;
        }

        #endregion

        #region Event

        void btnSearch_Click(object sender, EventArgs e)
        {
            // Routes the button through the reload command so both triggers share one search path.
            this.CommandReload.Run();
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            // Trims surrounding spaces before searching; an empty box is still passed on.
            _presenter.SearchImei(txtImei.Text.Trim()).Run();
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        #endregion

        #region IView_WH04_TracuuIMEI Members

        public void ShowSearchImei(List<TraCuuImei> lstResult, string centerName, string productName, bool rac)
        {
            tqcGridControl1.DataSource = lstResult;
            lblProductName.Text = "Sản phẩm: " + productName;
            lblCenterName.Text = "Trung tâm: " + centerName;
            // Cleared when the flag is false, so a previous result's note does not linger.
            lblRac.Text = rac ? "IMEI do người dùng thêm" : "";
        }

        #endregion

        #region Presenter

        [CreateNew]
        public View_WH04_TracuuIMEIPresenter Presenter
        {
            set
            {
                // Links the presenter back to this view so it can call ShowSearchImei.
                _presenter = value;
                _presenter.View = this;
            }
        }

        #endregion
    }
}
