/*
 * Lists cost-detail change lines for a date range and sends them back to the presenter for a FIFO
 * update. It also offers a view of bills without cost, a rerun with a delay in seconds, and a
 * LastDetailId update. ShowData and ShowXemBill share one grid, but only ShowData replaces the
 * source list. As a result, "Cập nhật FIFO" always sends the list from the last "Xem", even while
 * the grid shows bills. Dates default to the first of the month through today.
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
    /// Cập nhật FIFO: lists the issue lines whose FIFO cost changed in the period and recomputes them.
    /// </summary>
    [SmartPart]
    public partial class View_CapNhatFIFO : IXSATORUserControl, IView_CapNhatFIFO
    {
        #region Field

        private View_CapNhatFIFOPresenter _presenter = null;
        /// <summary>
        /// Starts empty, so updating before any view sends an empty list.
        /// </summary>
        private List<CostDetailChangeInfo> source = new List<CostDetailChangeInfo>();

        #endregion

        #region Constructor

        public View_CapNhatFIFO()
        {
            InitializeComponent();
            dtpFromDate.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtpToDate.Value = DateTime.Today;
            this.CommandReload.Click += CommandReload_Click;
            // Routing the button through CommandReload.Run means both the button and the command
            // end up in CommandReload_Click.
            btnXem.Click += (s, e) => this.CommandReload.Run();
            btnCapNhat.Click += btnCapNhat_Click;
            btnXemBill.Click += (s, e) => _presenter.GetXemBill(dtpFromDate.Value.Date, dtpToDate.Value.Date);
            // The picker is limited to 0–60, so the cast to int loses nothing. The value is
            // labelled as seconds.
            btnChayLai.Click += (s, e) => _presenter.GetChayLai(dtpFromDate.Value.Date, dtpToDate.Value.Date, (int)nudDelay.Value);
            btnLastDetail.Click += (s, e) => _presenter.UpdateLastDetailId();
        }

        #endregion

        #region Event

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            _presenter.GetData(dtpFromDate.Value.Date, dtpToDate.Value.Date, chkChangeOnly.Checked);
        }

        void btnCapNhat_Click(object sender, EventArgs e)
        {
            // Sends the stored list rather than the grid contents, together with the current
            // dates. No check on date order is made here.
            _presenter.UpdateFIFOOver(source, dtpFromDate.Value.Date, dtpToDate.Value.Date);
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        #endregion

        #region IView_CapNhatFIFO Members

        public void ShowUpdateFIFO(int CountExport)
        {
            MessageHelper.ShowMessage(string.Format("Đã cập nhật {0} phiếu xuất.", CountExport));
        }

        public void ShowData(List<CostDetailChangeInfo> result)
        {
            // The list is kept so the next update sends these rows.
            source = result;
            tqcGridControl1.DataSource = result;
        }

        public void ShowXemBill(List<sp_GetBillEmptyCostDetailResult> source)
        {
            // The parameter hides the field of the same name, so the stored change list stays as
            // it was.
            tqcGridControl1.DataSource = source;
        }

        #endregion

        #region Presenter

        [CreateNew]
        public View_CapNhatFIFOPresenter Presenter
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
