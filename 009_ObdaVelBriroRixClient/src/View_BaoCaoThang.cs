/*
 * Collects a date range, manufacturers and branches, sends them to the presenter's search together
 * with IsModelMode, and binds the DataTable returned through show_result to the grid. The
 * presenter reaches this view through the Presenter setter, which [CreateNew] fills before OnLoad;
 * OnLoad then calls OnViewReady and fills the pickers. IsModelMode is read on each reload and each
 * export, so changing it later affects the next query and the export file name, not the grid
 * already shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.BriroRix.Client
{
    /// <summary>
    /// Báo cáo bảo hành theo tháng (theo hãng, hoặc theo model khi IsModelMode), lấy từ CareService.
    /// </summary>
    [SmartPart]
    public partial class View_BaoCaoThang : IXSATORUserControl, IView_BaoCaoThang
    {
        private View_BaoCaoThangPresenter _presenter = null;
        private List<ERP_SubBranch> subbranch_src = new List<ERP_SubBranch>();
        /// <summary>
        /// Manufacturers offered in cbo_factory; none is preselected, so by default reload sends
        /// all of them.
        /// </summary>
        private List<Shared_ProductGroup> factory_src = new List<Shared_ProductGroup>();
        [CreateNew]
        public View_BaoCaoThangPresenter Presenter { set { _presenter = value; _presenter.View = this; } }

        /// <summary>
        /// Báo cáo theo model (true) hay theo hãng (false); đặt trước khi hiện view.
        /// </summary>
        public bool IsModelMode { get; set; }

        public View_BaoCaoThang()
        {
            InitializeComponent();
            CommandReload.Click += new CancelEventHandler(CommandReload_Click);
            CommandExcel.Click += new CancelEventHandler(CommandExcel_Click);
            btn_xem.Click += new EventHandler(CommandReload_Click);
        }

        void CommandReload_Click(object sender, EventArgs e)
        {
            // Không chọn chi nhánh, hãng nào thì lấy tất cả những gì đang liệt kê.
            var branchIds = cbo_branch.GetSelectedItems<ERP_SubBranch>().Select(c => c.Id).ToList();
            // With four branches listed and none ticked, all four ids go to the presenter; the
            // same fallback applies to manufacturers below.
            if (branchIds.Count <= 0)
                branchIds = subbranch_src.Select(c => c.Id).ToList();
            var factoryIds = cbo_factory.GetSelectedItems<Shared_ProductGroup>().Select(c => c.Id).ToList();
            if (factoryIds.Count <= 0)
                factoryIds = factory_src.Select(c => c.Id).ToList();
            // Only the date part of each picker is sent, so the time of day that OnLoad leaves in
            // dtp_denngay is dropped.
            _presenter.search(dtp_tungay.Value.Value.Date, dtp_denngay.Value.Value.Date, factoryIds, branchIds, IsModelMode);
        }

        void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            // Separate file names keep model-mode and manufacturer-mode exports apart.
            _flex.ExportToExcel(IsModelMode ? "BaoCaoThang_Model.xls" : "BaoCaoThang.xls");
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            dtp_tungay.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            dtp_denngay.Value = DateTime.Now;
            subbranch_src = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.ViewList);
            cbo_branch.Setup<ERP_SubBranch>(subbranch_src, c => c.Name);
            // Only the user's own sub-branch is ticked at start; if it is not listed, nothing is
            // ticked and reload uses every listed branch.
            if (subbranch_src.Count > 0)
                cbo_branch.SetSelectedItems<ERP_SubBranch>(subbranch_src.Where(c => c.Id == SystemConfig.SubBranchId).ToList());
            // The manufacturer list comes from SharedData; unlike the branch list, no entry is
            // ticked by default.
            factory_src = SharedData.ProductGroupList(null);
            cbo_factory.Setup<Shared_ProductGroup>(factory_src, c => c.Name);
        }

        #region Implement members of IView_BaoCaoThang
        public void show_result(DataTable dtresult)
        {
            _flex.DataSource = dtresult;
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
