/*
 * Shows the VAT purchase-invoice list for a date range, together with the company's tax code.
 * OnLoad readies the presenter, which sets the tax-code label. The grid stays empty until a reload
 * calls GetData with the picked dates and the configured center. The result arrives through
 * showResult.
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
    /// Bảng kê hóa đơn hàng hóa, dịch vụ mua vào (phiếu nhập có thuế GTGT); hóa đơn nhập trùng được đánh dấu.
    /// </summary>
    [ToolboxItem(false)]
    [SmartPart]
    public partial class View_BangKeHangMuaVao : IXSATORUserControl, IView_BangKeHangMuaVao
    {
        #region Khởi tạo

        /// <summary>
        /// The Dispose override in the designer part disposes this presenter.
        /// </summary>
        private View_BangKeHangMuaVaoPresenter _presenter;

        [CreateNew]
        public View_BangKeHangMuaVaoPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        public View_BangKeHangMuaVao()
        {
            InitializeComponent();
            CommandReload.Click += CommandReload_Click;
            // The start date defaults to the first day of the current month.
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
            // The time parts of both dates are dropped, and the center comes from SystemConfig
            // rather than from the screen.
            _presenter.GetData(dateTu.Value.Date, dateDen.Value.Date, SystemConfig.CenterId);
        }

        #endregion

        #region IView_BangKeHangMuaVao Members

        public void showResult(List<BangKeChiTietHangMuaVao> result)
        {
            gridControl1.DataSource = result;
        }

        public void showTaxCode(string taxCode)
        {
            // The label reads "Mã số thuế: " followed by the code exactly as given, even when it
            // is empty.
            label_MaSoThue.Text = "Mã số thuế: " + taxCode;
        }

        #endregion
    }
}
