/*
 * Builds the per-shift stock report screen for one day, with the results shown in a single grid.
 * OnLoad asks the presenter for the picker data, which comes back through ShowDataConfig. Reload
 * then sends the chosen date, shift and ticked filters, and the presenter returns the rows through
 * ShowData.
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
    /// Nhập xuất tồn theo ca: tồn đầu, nhập, xuất và tồn cuối của từng vật tư trong một ca của một ngày.
    /// </summary>
    [SmartPart]
    public partial class View_NhapXuatTonTheoCa : IXSATORUserControl, IView_NhapXuatTonTheoCa
    {
        private View_NhapXuatTonTheoCaPresenter _presenter;

        [CreateNew]
        public View_NhapXuatTonTheoCaPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public View_NhapXuatTonTheoCa()
        {
            InitializeComponent();
            CommandReload.Click += CommandReload_Click;
            CommandExcel.Click += CommandExcel_Click;
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            // GetDataConfig returns an item that does its work only when Run is called, and
            // IsAdmin is passed along to it.
            _presenter.GetDataConfig(IsAdmin).Run();
        }

        private void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            dradelixGridControl1.ExportToExcel("NhapXuatTheoCa.xls");
        }

        private void CommandReload_Click(object sender, CancelEventArgs e)
        {
            var shift = cboShiftId.SelectedItem as ERP_Shift;
            // Reload does nothing until a shift is selected, for example before the shift list has
            // been loaded.
            if (shift == null) return;
            // .Date drops the time of day, so picking 14:30 on a day sends that day at 00:00; the
            // eighth argument is always null.
            _presenter.GetData(SystemConfig.CenterId, dtpDate.Value.Date, shift.Id, SaleFilters.Branches(cboBranchId), SaleFilters.Checked<short>(cboInputStoreId),
                SaleFilters.Checked<int>(cboProductGroupId), SaleFilters.Checked<short>(cboProductTypeId), null, IsAdmin);
        }

        #region IView_NhapXuatTonTheoCa Members

        public void ShowDataConfig(List<ERP_SubBranch> BranchByList, List<ERP_Store> StoreList, List<Shared_ProductGroup> ProductGroupList, List<Shared_ProductType> ProductTypeList, List<Caches_ProductFull> ProductList, List<ERP_Shift> Shifts)
        {
            SaleFilters.Fill(cboBranchId, BranchByList);
            SaleFilters.Fill(cboInputStoreId, StoreList);
            SaleFilters.Fill(cboProductGroupId, ProductGroupList);
            SaleFilters.Fill(cboProductTypeId, ProductTypeList);
            // DisplayMember is set before DataSource so each shift shows its Name as soon as it is
            // bound; shifts are listed in OrderInDay order.
            cboShiftId.DisplayMember = "Name";
            cboShiftId.DataSource = Shifts.OrderBy(c => c.OrderInDay).ToList();
        }

        public void ShowData(List<NhapXuatTheoCa> result)
        {
            dradelixGridControl1.DataSource = result;
            // Column widths are refitted to the new data on every reload.
            dradelixGridView1.BestFitColumns();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null) _presenter.Dispose();
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
