/*
 * A stock-for-sale report screen with a week range and three multi-select filters: store, product
 * group and product type. The filter lists are filled from SharedData after the presenter is
 * notified on load. Reload needs both week dates. It passes the checked ids to the presenter's
 * GetData, and the presenter returns rows through ShowData for the grid. The grid can also be
 * exported to an Excel file. Dispose releases the presenter together with the designer components.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Tồn kho bán hàng: số đặt, đã xuất và tồn kho của từng vật tư ở từng kho, phần còn phải mua.
    /// </summary>
    [SmartPart]
    public partial class View_TonKhoBanHang : IXSATORUserControl, IView_TonKhoBanHang
    {
        private View_TonKhoBanHangPresenter _presenter;

        [CreateNew]
        public View_TonKhoBanHangPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public View_TonKhoBanHang()
        {
            InitializeComponent();
            CommandReload.Click += CommandReload_Click;
            CommandExcel.Click += CommandExcel_Click;
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            // The store list offered depends on IsAdmin, which is passed as the second argument.
            SaleFilters.Fill(cboInputStoreId, SharedData.StoreList(null, IsAdmin));
            SaleFilters.Fill(cboProductGroupId, SharedData.ProductGroupList(null));
            SaleFilters.Fill(cboProductTypeId, SharedData.ProductTypeList(null));
        }

        private void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            dradelixGridControl1.ExportToExcel("TonKhoBanHang.xls");
        }

        private void CommandReload_Click(object sender, CancelEventArgs e)
        {
            // If either end of the week range is empty, nothing is requested and the grid keeps
            // its previous rows.
            if (!weekControl1.FromDate.HasValue || !weekControl1.ToDate.HasValue) return;
            _presenter.GetData(weekControl1.FromDate.Value, weekControl1.ToDate.Value, SaleFilters.Checked<short>(cboInputStoreId),
                SaleFilters.Checked<int>(cboProductGroupId), SaleFilters.Checked<short>(cboProductTypeId), 0);
        }

        #region IView_TonKhoBanHang Members

        public void ShowData(List<OrderInventoryDetail> result)
        {
            dradelixGridControl1.DataSource = result;
            // Column widths are refitted after every rebind, so they match the new data.
            dradelixGridView1.BestFitColumns();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Presenter and components are released only on an explicit Dispose, not during
                // finalization.
                if (_presenter != null) _presenter.Dispose();
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
