/*
 * A date-range report screen that shows cost lines in gridControl1. Reload passes the date parts
 * of dateTu and dateDen to the presenter's GetData, which queries the service, drops rows with a
 * blank Code and calls Show_Result back on the view. The injected presenter must be set before
 * OnLoad, because OnLoad calls it straight away.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Tình hình chi phí: chi phí phát sinh theo tài khoản, phòng ban so với kế hoạch trong khoảng ngày.
    /// </summary>
    [ToolboxItem(false)]
    [SmartPart]
    public partial class View_TinhHinhChiPhi : IXSATORUserControl, IView_TinhHinhChiPhi
    {
        #region Khởi tạo

        private View_TinhHinhChiPhiPresenter _presenter;

        [CreateNew]
        public View_TinhHinhChiPhiPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        public View_TinhHinhChiPhi()
        {
            InitializeComponent();
            CommandReload.Click += CommandReload_Click;
            // The range starts on the first day of the current month; on the 17th, dateTu shows
            // the 1st of that same month.
            dateTu.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            this._presenter.OnViewReady();
            base.OnLoad(e);
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            // Date drops the time of day, so both ends of the range are whole days.
            _presenter.GetData(dateTu.Value.Date, dateDen.Value.Date);
        }

        #endregion

        #region IView_TinhHinhChiPhi Members

        public void Show_Result(List<CostPlanInfo> result)
        {
            // Each reload replaces the grid's whole data source with the new list.
            gridControl1.DataSource = result;
        }

        #endregion
    }
}
