/*
 * Shows a single centred label with the product name and version, read from SystemConfig once the
 * control loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.Infrastructure.Module
{
    /// <summary>
    /// Thông tin chương trình.
    /// </summary>
    [SmartPart]
    public partial class View_About : IXSATORUserControl, IView_About
    {
        #region Declare

        private View_AboutPresenter _presenter;

        #endregion

        /// <summary>
        /// The ObjectBuilder attribute makes the container create a new presenter and call this
        /// setter, which also links the presenter back to this view.
        /// </summary>
        [CreateNew]
        public View_AboutPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        #region Khởi tạo

        public View_About()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is told the view is ready before base.OnLoad raises Load, and the
            // label is filled afterwards.
            this._presenter.OnViewReady();
            base.OnLoad(e);
            label_Product.Text = string.Format("{0} {1}", SystemConfig.ProductName, SystemConfig.ProductVersion);
        }

        #endregion
    }
}
