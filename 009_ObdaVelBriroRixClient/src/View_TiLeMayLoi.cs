/*
 * Shows a WinForms failure-rate report for a date range. The reload command and the Xem button
 * both ask the presenter's GetAnanlys for the dates in the two pickers. The presenter returns rows
 * through ShowData into the flex grid, and the Excel command exports that grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.BriroRix.Client
{
    /// <summary>
    /// Báo cáo tỉ lệ máy lỗi trong khoảng ngày (hàm GetCareAnanlys trên máy chủ dữ liệu).
    /// </summary>
    [SmartPart]
    public partial class View_TiLeMayLoi : IXSATORUserControl, IView_TiLeMayLoi
    {
        private View_TiLeMayLoiPresenter _presenter = null;
        [CreateNew]
        public View_TiLeMayLoiPresenter Presenter { set { _presenter = value; _presenter.View = this; } }

        public View_TiLeMayLoi()
        {
            InitializeComponent();
            CommandReload.Click += new CancelEventHandler(CommandReload_Click);
            CommandExcel.Click += new CancelEventHandler(CommandExcel_Click);
            // The reload handler is reused here; it takes a plain EventArgs, so both click event
            // types can reach it.
            btn_xem.Click += new EventHandler(CommandReload_Click);
        }

        void CommandReload_Click(object sender, EventArgs e)
        {
            // Value is nullable, and .Date drops the time, so an end of today 14:30 is sent as
            // today 00:00.
            _presenter.GetAnanlys(dtp_tungay.Value.Value.Date, dtp_denngay.Value.Value.Date);
        }

        void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            _flex.ExportToExcel("TiLeMayLoi.xls");
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is readied before base OnLoad and before the default dates are set.
            _presenter.OnViewReady();
            base.OnLoad(e);
            // Mặc định từ đầu tháng đến hôm nay.
            dtp_tungay.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            dtp_denngay.Value = DateTime.Now;
        }

        #region Implement members of IView_TiLeMayLoi
        public void ShowData(List<GetCareAnanlysResult> result)
        {
            _flex.DataSource = result;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
