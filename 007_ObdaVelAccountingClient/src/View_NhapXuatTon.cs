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
    /// Biểu đồ tồn kho: nhập, xuất, tồn theo kỳ thống kê do máy chủ tính, hiện thành bảng.
    /// </summary>
    [SmartPart]
    public partial class View_NhapXuatTon : IXSATORUserControl, IView_NhapXuatTon
    {
        private View_NhapXuatTonPresenter _presenter;

        [CreateNew]
        public View_NhapXuatTonPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public View_NhapXuatTon()
        {
            InitializeComponent();
            CommandReload.Click += CommandReload_Click;
            CommandExcel.Click += CommandExcel_Click;
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            SaleFilters.FillAll(cboBranchId, cboInputStoreId, cboProductGroupId, cboProductTypeId, IsAdmin);
        }

        private void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            dradelixGridControl1.ExportToExcel("BieuDoTonKho.xls");
        }

        private void CommandReload_Click(object sender, CancelEventArgs e)
        {
            _presenter.GetData(tongHopControl1._Statistic, tongHopControl1._CurrentTerm, tongHopControl1._CountTerm, tongHopControl1._IsFull, SystemConfig.CenterId,
                SaleFilters.Branches(cboBranchId), SaleFilters.Checked<short>(cboInputStoreId), SaleFilters.Checked<int>(cboProductGroupId),
                SaleFilters.Checked<short>(cboProductTypeId), new List<byte>());
        }

        #region IView_NhapXuatTon Members

        public void Show_Data(DataTable result)
        {
            dradelixGridControl1.DataSource = result;
            dradelixGridView1.PopulateColumns();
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
