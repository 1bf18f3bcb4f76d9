/*
 * Looks up the history of one IMEI. On load the text box is filled from simei and a search runs at
 * once. The button and the reload command also search, with trimmed text, and only when the box is
 * not blank. The presenter returns its result through ShowSearchImei, which stores it in
 * historyimei and shows its log rows in the grid.
 */
using System;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.BriroRix.Client
{
    /// <summary>
    /// Tra cứu lịch sử nhập xuất của một IMEI; người gọi đặt simei trước khi hiện và đọc historyimei
    /// sau khi đóng (null khi không tìm thấy).
    /// </summary>
    [SmartPart]
    public partial class View_TraCuuImei : IXSATORUserControl, IView_TraCuuImei
    {
        private View_TraCuuImeiPresenter _presenter = null;
        [CreateNew]
        public View_TraCuuImeiPresenter Presenter { set { _presenter = value; _presenter.View = this; } }

        public string simei;
        public HistoryImeiInfo historyimei;

        public View_TraCuuImei()
        {
            InitializeComponent();
            btn_tim.Click += new EventHandler(btn_tim_Click);
            CommandReload.Click += new CancelEventHandler(btn_tim_Click);
        }

        void btn_tim_Click(object sender, EventArgs e)
        {
            // Blank or whitespace text sends no request, so historyimei keeps its previous value.
            if (!string.IsNullOrWhiteSpace(txt_imei.Text))
                _presenter.SearchImei(txt_imei.Text.Trim()).Run();
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            txt_imei.Text = simei;
            btn_tim_Click(btn_tim, e);
        }

        #region Implement members of IView_TraCuuImei
        public void ShowSearchImei(HistoryImeiInfo history)
        {
            historyimei = history;
            // A null result clears the grid, and historyimei is set to null as well.
            grid.DataSource = history == null ? null : history.ListImeiLog;
            if (history == null)
                MessageHelper.ShowMessage("Không tìm thấy IMEI này.");
        }
        #endregion

        /// <summary>
        /// Disposes the presenter and designer components only on explicit disposal.
        /// </summary>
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
